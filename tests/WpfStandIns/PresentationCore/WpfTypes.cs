// Test-only stand-ins for WPF's BitmapImage and Visibility (see PresentationCore.csproj).
namespace System.Windows.Media.Imaging
{
    public class BitmapImage
    {
    }
}

namespace System.Windows
{
    public enum Visibility
    {
        Visible,
        Hidden,
        Collapsed
    }
}
