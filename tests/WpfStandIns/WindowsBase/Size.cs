// Test-only stand-in for WPF's System.Windows.Size (see WindowsBase.csproj).
namespace System.Windows;

public struct Size
{
    public double Width;

    public double Height;
}
