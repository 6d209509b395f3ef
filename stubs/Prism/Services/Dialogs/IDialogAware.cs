// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

using System;

namespace Prism.Services.Dialogs
{
    /// <summary>
    /// Implemented by the view model of a dialog shown by <see cref="IDialogService"/>.
    /// </summary>
    public interface IDialogAware
    {
        /// <summary>
        /// The dialog window's title; changes are followed when the view model raises PropertyChanged.
        /// </summary>
        string Title { get; }

        /// <summary>
        /// Raised by the view model to close its dialog with the given result.
        /// </summary>
        event Action<IDialogResult>? RequestClose;

        /// <summary>
        /// Asked before the window closes; false keeps it open.
        /// </summary>
        bool CanCloseDialog();

        void OnDialogClosed();

        void OnDialogOpened(IDialogParameters parameters);
    }
}
