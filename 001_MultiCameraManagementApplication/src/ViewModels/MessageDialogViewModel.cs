/*
 * Dialog view model that shows one message passed in as dialog parameters and closes with an OK
 * result when its button command runs. OnDialogOpened copies the text, message type and button
 * type from the "message", "message-type" and "button-type" parameters, which
 * MainWindowViewModel.ShowMessage supplies.
 */
using System;
using MultiCameraManagementApplication.Models.States;
using MultiCameraManagementApplication.Properties;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Services.Dialogs;

namespace MultiCameraManagementApplication.ViewModels
{
    public class MessageDialogViewModel : BindableBase, IDialogAware
    {
        private string _message = string.Empty;
        private MessageType _messageType;
        private MessageButtonType _buttonType;
        private DelegateCommand _onOkButtonClicked;

        public event Action<IDialogResult> RequestClose;

        /// <summary>
        /// The title is looked up on each read as the resource whose key is the message type's enum
        /// name in lower case, and a missing resource gives an empty title.
        /// </summary>
        public string Title => Resources.ResourceManager.GetString(MessageType.ToString().ToLower()) ?? string.Empty;

        public string Message
        {
            get => _message;
            set => SetProperty(ref _message, value);
        }

        public MessageType MessageType
        {
            get => _messageType;
            set => SetProperty(ref _messageType, value);
        }

        public MessageButtonType ButtonType
        {
            get => _buttonType;
            set => SetProperty(ref _buttonType, value);
        }

        /// <summary>
        /// RequestClose is invoked only when something has subscribed, and the result is always OK.
        /// </summary>
        public DelegateCommand OnOkButtonClicked => _onOkButtonClicked ??= new DelegateCommand(() => RequestClose?.Invoke(new DialogResult(ButtonResult.OK)));

        public bool CanCloseDialog() => true;

        public void OnDialogClosed()
        {
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            Message = parameters.GetValue<string>("message");
            MessageType = parameters.GetValue<MessageType>("message-type");
            ButtonType = parameters.GetValue<MessageButtonType>("button-type");
        }
    }
}
