// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

using System;

namespace Prism.Services.Dialogs
{
    public interface IDialogService
    {
        /// <summary>
        /// Shows the dialog registered under <paramref name="name"/> modally, and calls
        /// <paramref name="callback"/> (when given) with its result once it has closed.
        /// </summary>
        void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult>? callback);
    }
}
