// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

using System;

namespace Prism.Services.Dialogs
{
    /// <summary>
    /// The view and view model types of a named dialog; kept in the container under the dialog's name.
    /// </summary>
    internal sealed class DialogRegistration
    {
        public DialogRegistration(Type viewType, Type viewModelType)
        {
            ViewType = viewType;
            ViewModelType = viewModelType;
        }

        public Type ViewType { get; }

        public Type ViewModelType { get; }
    }
}
