// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

using System;
using System.Linq;
using System.Windows;
using System.Windows.Data;
using Prism.Ioc;

namespace Prism.Services.Dialogs
{
    /// <summary>
    /// Shows the dialogs registered with <see cref="IContainerRegistry.RegisterDialog{TView, TViewModel}(string)"/>:
    /// the view, with its view model as data context, becomes the content of a new window that sizes itself to it.
    /// </summary>
    public class DialogService : IDialogService
    {
        private readonly IContainerProvider _container;

        public DialogService(IContainerProvider container)
        {
            _container = container ?? throw new ArgumentNullException(nameof(container));
        }

        public void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult>? callback)
        {
            DialogRegistration registration = FindRegistration(name);
            var view = _container.Resolve(registration.ViewType) as FrameworkElement
                ?? throw new InvalidOperationException($"The view of dialog '{name}' is not a FrameworkElement.");
            var viewModel = _container.Resolve(registration.ViewModelType) as IDialogAware
                ?? throw new InvalidOperationException($"The view model of dialog '{name}' does not implement IDialogAware.");
            view.DataContext = viewModel;

            // A plain Window sized to its content is built here, and the Dialog.WindowStyle and
            // related attached settings that Prism reads from the view are ignored in this stub,
            // unlike Prism, which applies them to the dialog window it hosts the view in.
            var window = new Window
            {
                Content = view,
                SizeToContent = SizeToContent.WidthAndHeight,
                WindowStartupLocation = WindowStartupLocation.CenterScreen,
            };
            window.SetBinding(Window.TitleProperty, new Binding(nameof(IDialogAware.Title)) { Source = viewModel, Mode = BindingMode.OneWay });

            Window? owner = Application.Current?.Windows.OfType<Window>().FirstOrDefault(w => w.IsActive);
            if (owner != null)
            {
                window.Owner = owner;
                window.WindowStartupLocation = WindowStartupLocation.CenterOwner;
            }

            IDialogResult? result = null;

            void OnRequestClose(IDialogResult requested)
            {
                void Close()
                {
                    result = requested;
                    window.Close();
                }

                if (window.Dispatcher.CheckAccess())
                {
                    Close();
                }
                else
                {
                    window.Dispatcher.BeginInvoke(Close);
                }
            }

            window.Closing += (sender, e) =>
            {
                if (!viewModel.CanCloseDialog())
                {
                    e.Cancel = true;
                    result = null;
                }
            };
            window.Closed += (sender, e) =>
            {
                viewModel.RequestClose -= OnRequestClose;
                viewModel.OnDialogClosed();
                callback?.Invoke(result ?? new DialogResult(ButtonResult.None));
            };

            viewModel.RequestClose += OnRequestClose;
            viewModel.OnDialogOpened(parameters ?? new DialogParameters());
            window.ShowDialog();
        }

        private DialogRegistration FindRegistration(string name)
        {
            try
            {
                return (DialogRegistration)_container.Resolve(typeof(DialogRegistration), name);
            }
            catch (InvalidOperationException e)
            {
                throw new InvalidOperationException($"No dialog is registered under the name '{name}'.", e);
            }
        }
    }
}
