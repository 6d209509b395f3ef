// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

namespace Prism.Services.Dialogs
{
    /// <summary>
    /// How a dialog was closed.
    /// </summary>
    public enum ButtonResult
    {
        None = 0,
        OK = 1,
        Cancel = 2,
    }
}
