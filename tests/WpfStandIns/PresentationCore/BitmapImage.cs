// Test-only stand-in for WPF's BitmapImage (see PresentationCore.csproj).
namespace System.Windows.Media.Imaging;

public class BitmapImage
{
}
