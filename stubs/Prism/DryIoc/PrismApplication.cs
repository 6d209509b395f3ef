// A small stand-in for the Prism library (WPF), written for this program, with only the members the program uses.

using System;
using System.Reflection;
using System.Windows;
using Prism.Ioc;
using Prism.Services.Dialogs;

namespace Prism.DryIoc
{
    /// <summary>
    /// An application that, once its Startup event has been handled, fills a container
    /// (<see cref="RegisterTypes"/>), then creates, sets as main window and shows its shell (<see cref="CreateShell"/>).
    /// Nothing of that happens when a Startup handler has already called Shutdown.
    /// </summary>
    public abstract class PrismApplication : Application
    {
        private ServiceCollectionContainer? _container;

        /// <summary>
        /// The application's container; there from the start of <see cref="RegisterTypes"/> on.
        /// </summary>
        protected IContainerProvider Container =>
            _container ?? throw new InvalidOperationException("The container is created when the application starts.");

        protected abstract void RegisterTypes(IContainerRegistry containerRegistry);

        protected abstract Window CreateShell();

        protected override void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            if (IsShutdownRequested())
            {
                return;
            }

            var container = new ServiceCollectionContainer();
            container.RegisterInstance<IContainerProvider>(container);
            container.RegisterSingleton<IDialogService, DialogService>();
            _container = container;
            RegisterTypes(container);

            Window shell = CreateShell();
            if (shell != null)
            {
                MainWindow = shell;
                shell.Show();
            }
        }

        protected override void OnExit(ExitEventArgs e)
        {
            base.OnExit(e);
            _container?.Dispose();
        }

        // Application.Shutdown only queues the shutdown and shows it nowhere in public,
        // so the flag it sets is read by name; when it cannot be found, startup goes on.
        private bool IsShutdownRequested()
        {
            PropertyInfo? flag = typeof(Application).GetProperty(
                "IsShuttingDown",
                BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance);
            if (flag == null || flag.PropertyType != typeof(bool) || flag.GetMethod == null)
            {
                return false;
            }
            return (bool)flag.GetValue(flag.GetMethod.IsStatic ? null : this)!;
        }
    }
}
