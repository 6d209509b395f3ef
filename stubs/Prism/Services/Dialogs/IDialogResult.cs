// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

namespace Prism.Services.Dialogs
{
    /// <summary>
    /// What a dialog hands back when it closes.
    /// </summary>
    public interface IDialogResult
    {
        ButtonResult Result { get; }

        IDialogParameters Parameters { get; }
    }
}
