/*
 * Starts the WPF application as a single instance and fills its dependency container. A named
 * system mutex, taken without waiting at startup, decides whether this process is the first one. A
 * later instance finds the earlier process by name and executable path, restores and focuses its
 * main window, drops its own mutex handle and shuts down. The first instance asks Windows to keep
 * the system and display awake until exit, when it resets that request and releases the mutex.
 * Prism calls RegisterTypes to register shared services, named capability variants and dialogs,
 * and CreateShell then resolves the main window from that container.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Windows;

using MultiCameraManagementApplication.Interactions;
using MultiCameraManagementApplication.Models;
using MultiCameraManagementApplication.Models.Middlewares;
using MultiCameraManagementApplication.ViewModels;
using MultiCameraManagementApplication.Views;

using Ookii.Dialogs.Wpf;

using Prism.DryIoc;
using Prism.Ioc;

using Process = System.Diagnostics.Process;

namespace MultiCameraManagementApplication {
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : PrismApplication {
        [DllImport("User32")]
        static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("User32")]
        static extern bool ShowWindowAsync(IntPtr hWnd, Int32 nCmdShow);

        [DllImport("User32")]
        static extern bool IsIconic(IntPtr hWnd);

        /// <summary>
        /// Win32 show command that restores a minimized window to its earlier size and position; it
        /// is passed to ShowWindowAsync.
        /// </summary>
        const Int32 _sw_restore = 9;
        /// <summary>
        /// Fixed system-wide name, so every process of this application opens the same mutex; it is
        /// created unowned and only acquired in the startup handler.
        /// </summary>
        private System.Threading.Mutex mutex = new System.Threading.Mutex(false, "114BBDCA-F0EC-4F72-978E-98D81C9CB86A");

        protected override Window CreateShell() {
            // Resolving through the container rather than with new lets MainWindow receive the
            // services registered in RegisterTypes.
            return Container.Resolve<MainWindow>();
        }

        protected override void RegisterTypes(IContainerRegistry containerRegistry) {
            RegisterCapability(containerRegistry);

            // These two instances are registered and also handed to StoreFactory.Create, so the
            // store and any other consumer share the same objects.
            var executeProcess = new ExecuteProcess();
            var cameraProtocolFactory = new CameraProtocolFactory();
            containerRegistry.RegisterInstance<IFileIO>(FileIO.Instance);
            containerRegistry.RegisterInstance<IExecuteProcess>(executeProcess);
            containerRegistry.RegisterInstance<ICameraProtocolFactory>(cameraProtocolFactory);
            containerRegistry.RegisterSingleton<ICommonFileDialogService, CommonFileDialogService>();
            // The MonitorAliveInformation passed here is a separate instance from the one
            // registered by name in RegisterCapability.
            containerRegistry.RegisterInstance(StoreFactory.Create(FileIO.Instance, executeProcess, cameraProtocolFactory, new MonitorAliveInformation()));

            // Each dialog is registered under a string name, and that name is what the Prism
            // dialog service uses to open it.
            containerRegistry.RegisterDialog<AplLogDialog, AplLogDialogViewModel>("AplLogDialog");
            containerRegistry.RegisterDialog<Authentication, AuthenticationViewModel>("Authentication");
            containerRegistry.RegisterDialog<ImportCertificate, ImportCertificateViewModel>("ImportCertificate");
            containerRegistry.RegisterDialog<ImportExportDialog, ImportExportDialogViewModel>("ImportExportDialog");
            containerRegistry.RegisterDialog<MessageDialog, MessageDialogViewModel>("MessageDialog");
        }

        /// <summary>
        /// Each capability interface gets a "None" and a "Standard" implementation under distinct
        /// names, so consumers must resolve by name to pick one.
        /// </summary>
        private static void RegisterCapability(IContainerRegistry containerRegistry) {
            containerRegistry.RegisterInstance<IStandby>(new NoneStandby(), "NoneStandby");
            containerRegistry.RegisterInstance<IStandby>(new StandardStandby(), "StandardStandby");

            containerRegistry.RegisterInstance<IBackup>(new NoneBackup(), "NoneBackup");
            containerRegistry.RegisterInstance<IBackup>(new StandardBackup(), "StandardBackup");

            containerRegistry.RegisterInstance<IRestore>(new NoneRestore(), "NoneRestore");
            containerRegistry.RegisterInstance<IRestore>(new StandardRestore(), "StandardRestore");

            containerRegistry.RegisterInstance<ICopyConfiguration>(new NoneCopyConfiguration(), "NoneCopyConfiguration");
            containerRegistry.RegisterInstance<ICopyConfiguration>(new StandardCopyConfiguration(), "StandardCopyConfiguration");

            containerRegistry.RegisterInstance<IFirmup>(new NoneFirmup(), "NoneFirmup");
            containerRegistry.RegisterInstance<IFirmup>(new StandardFirmup(), "StandardFirmup");

            containerRegistry.RegisterInstance<IReboot>(new NoneReboot(), "NoneReboot");
            containerRegistry.RegisterInstance<IReboot>(new StandardReboot(), "StandardReboot");

            containerRegistry.RegisterInstance<IInitialize>(new NoneInitialize(), "NoneInitialize");
            containerRegistry.RegisterInstance<IInitialize>(new StandardInitialize(), "StandardInitialize");

            containerRegistry.RegisterInstance<IInitializeAngle>(new NoneInitializeAngle(), "NoneInitializeAngle");
            containerRegistry.RegisterInstance<IInitializeAngle>(new StandardInitializeAngle(), "StandardInitializeAngle");

            containerRegistry.RegisterInstance<IAddon>(new NoneAddon(), "NoneAddon");
            containerRegistry.RegisterInstance<IAddon>(new StandardAddon(), "StandardAddon");

            containerRegistry.RegisterInstance<IDeviceLog>(new NoneDeviceLog(), "NoneDeviceLog");
            containerRegistry.RegisterInstance<IDeviceLog>(new StandardDeviceLog(), "StandardDeviceLog");

            // This pair breaks the None/Standard naming pattern, so callers must use these exact
            // names.
            containerRegistry.RegisterInstance<IMonitorAlive>(new MonitorAliveConfigure(), "MonitorAliveConfigure");
            containerRegistry.RegisterInstance<IMonitorAlive>(new MonitorAliveInformation(), "MonitorAliveInformation");
        }

        private static Process GetPreviousProcess() {
            Process current = Process.GetCurrentProcess();

            foreach (Process process in Process.GetProcessesByName(current.ProcessName)) {
                // Requires the same executable path as well as the same process name, so a
                // different program with the same name is not mistaken for an earlier instance.
                // The first match is returned, and null is returned when there is none.
                if (process.Id != current.Id && string.Compare(process.MainModule.FileName, current.MainModule.FileName) == 0) {
                    return process;
                }
            }

            return null;
        }

        private void PrismApplicationStartup(object sender, StartupEventArgs e) {
            // A zero timeout tests the mutex without blocking; it returns false when another
            // instance already owns it.
            if (!mutex.WaitOne(0, false)) {
                Process previous = GetPreviousProcess();
                if (previous != null) {
                    IntPtr handle = previous.MainWindowHandle;
                    // A minimized window is restored first, because bringing it to the foreground
                    // alone would leave it iconic.
                    if (IsIconic(handle)) {
                        ShowWindowAsync(handle, _sw_restore);
                    }
                    SetForegroundWindow(handle);
                }
                mutex.Close();
                // Setting the field to null tells the exit handler that this process never owned
                // the mutex, so it skips ReleaseMutex, which would throw for a mutex that is not
                // owned.
                mutex = null;
                Shutdown();
                return;
            }
            // Continuous keeps these flags in force until the next call, which stops the system
            // from sleeping and the display from turning off while the application runs.
            SetThreadExecutionState(ExecutionState.Continuous | ExecutionState.SystemRequired | ExecutionState.DisplayRequired);
        }

        private void PrismApplicationExit(object sender, ExitEventArgs e) {
            if (mutex != null) {
                // Continuous on its own clears the system and display requirements set at startup.
                SetThreadExecutionState(ExecutionState.Continuous);
                mutex.ReleaseMutex();
                mutex.Close();
            }
        }

        /// <summary>
        /// Values match the Windows execution-state flags and are combined with | before being
        /// passed to SetThreadExecutionState.
        /// </summary>
        [FlagsAttribute]
        public enum ExecutionState: uint {
            Null = 0x00000000,
            SystemRequired = 0x00000001,
            DisplayRequired = 0x00000002,
            Continuous = 0x80000000,
        }

        [DllImport("kernel32.dll")]
        static extern ExecutionState SetThreadExecutionState(ExecutionState esFlags);
    }
}
