// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

using System;

namespace Prism.Services.Dialogs
{
    public class DialogResult : IDialogResult
    {
        public DialogResult(ButtonResult result)
            : this(result, new DialogParameters())
        {
        }

        public DialogResult(ButtonResult result, IDialogParameters parameters)
        {
            Result = result;
            // A null parameters object throws here; Prism's DialogResult stores it as given.
            Parameters = parameters ?? throw new ArgumentNullException(nameof(parameters));
        }

        public ButtonResult Result { get; }

        public IDialogParameters Parameters { get; }
    }
}
