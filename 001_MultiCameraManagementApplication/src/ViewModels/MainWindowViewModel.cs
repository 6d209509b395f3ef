/*
 * Main window view model that turns store state into a device list and dialogs, and turns user
 * commands into store actions. The constructor subscribes to three parts of the state: the
 * registered devices, the current message and the import configuration. Each subscription fires
 * only when its part differs from the one before. Device rows are rebuilt only when the cameras'
 * MAC order changes. Selection, file choice, loading and closing are reported by dispatching
 * actions, while the export, authentication, log and certificate dialogs open directly through the
 * dialog service.
 */
using System;
using System.Collections;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reactive.Linq;
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Interactions;
using MultiCameraManagementApplication.Models.States;
using MultiCameraManagementApplication.Properties;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Services.Dialogs;
using Redux;

namespace MultiCameraManagementApplication.ViewModels
{
    public class MainWindowViewModel : BindableBase
    {
        private readonly IStore<State> _store;
        private readonly IDialogService _dialogService;
        private readonly ICommonFileDialogService _commonFileDialogService;
        private ObservableCollection<ObservableGroupDevice> _deviceList = [];
        private DelegateCommand<IList> _onDeviceSelectionChanged;
        private DelegateCommand _onImportClicked;
        private DelegateCommand _onExportClicked;
        private DelegateCommand _onAuthenticationClicked;
        private DelegateCommand _onAplLogClicked;
        private DelegateCommand _onImportCertificateClicked;

        public MainWindowViewModel(IStore<State> store, IDialogService dialogService, ICommonFileDialogService commonFileDialogService)
        {
            _store = store;
            _dialogService = dialogService;
            _commonFileDialogService = commonFileDialogService;

            // DistinctUntilChanged compares each projected part with the default equality of its
            // type, so a new state whose part equals the last one neither rebuilds the list nor
            // opens a dialog again.
            _store.DistinctUntilChanged(state => state.ApplicationState.RegisteredDeviceList)
                  .Subscribe(state => UpdateDeviceList(state.ApplicationState.RegisteredDeviceList.Entity));
            _store.DistinctUntilChanged(state => state.ApplicationState.Message)
                  .Subscribe(state => ShowMessage(state.ApplicationState.Message));
            _store.DistinctUntilChanged(state => state.ApplicationState.ImportConfig)
                  .Subscribe(state => ShowImportDialog(state.ApplicationState.ImportConfig));
        }

        public string Title => Resources.applicationName;

        public ObservableCollection<ObservableGroupDevice> DeviceList
        {
            get => _deviceList;
            set => SetProperty(ref _deviceList, value);
        }

        /// <summary>
        /// The selected items are cast to ObservableGroupDevice and their MAC entities are
        /// dispatched in the order the control passes them; the ??= builds the command once and
        /// returns the same instance on every later read.
        /// </summary>
        public DelegateCommand<IList> OnDeviceSelectionChanged => _onDeviceSelectionChanged ??= new DelegateCommand<IList>(list =>
            _store.Dispatch(new SelectedDeviceListAction { MacAddressList = list.Cast<ObservableGroupDevice>().Select(d => d.MacAddressEntity).ToList() }));

        public DelegateCommand OnImportClicked => _onImportClicked ??= new DelegateCommand(SelectImportFile);

        public DelegateCommand OnExportClicked => _onExportClicked ??= new DelegateCommand(() =>
            _dialogService.ShowDialog("ImportExportDialog", new DialogParameters { { "type", ImportExportDialogViewModel.ImportExportType.Export } }, null));

        public DelegateCommand OnAuthenticationClicked => _onAuthenticationClicked ??= new DelegateCommand(() =>
            _dialogService.ShowDialog("Authentication", new DialogParameters(), null));

        public DelegateCommand OnAplLogClicked => _onAplLogClicked ??= new DelegateCommand(() =>
            _dialogService.ShowDialog("AplLogDialog", new DialogParameters(), null));

        /// <summary>
        /// The certificate dialog gets the first selected MAC, or an empty string when nothing is
        /// selected, and the state is read when the command runs, not when it is created.
        /// </summary>
        public DelegateCommand OnImportCertificateClicked => _onImportCertificateClicked ??= new DelegateCommand(() =>
            _dialogService.ShowDialog("ImportCertificate", new DialogParameters
            {
                { "controllerMac", _store.GetState().ApplicationState.SelectedDeviceMacAddressList.Entity.FirstOrDefault() ?? string.Empty }
            }, null));

        public void OnLoaded() => _store.Dispatch(new MainWindowLoadedAction());

        public void OnClosing() => _store.Dispatch(new MainWindowClosingAction());

        private void UpdateDeviceList(List<Camera> devices)
        {
            // The comparison is ordered, so old rows A,B against new cameras B,A are not equal and
            // the list is rebuilt. Cameras with the same MACs in the same order keep the existing
            // rows even if other fields differ.
            if (devices.Select(d => d.MacAddress).SequenceEqual(DeviceList.Select(d => d.MacAddressEntity)))
            {
                return;
            }
            // Old rows are disposed before the new collection replaces them.
            foreach (var device in DeviceList)
            {
                device.Dispose();
            }
            // A new collection is assigned instead of the old one being edited, so the setter
            // raises a single change notification for DeviceList.
            DeviceList = new ObservableCollection<ObservableGroupDevice>(devices.Select(d => new ObservableGroupDevice(_store, d)));
        }

        private void SelectImportFile()
        {
            var settings = new OpenFileDialogSettings { Title = Resources.openFile, Filter = Resources.fileFileterJson };
            // The store hears of a file only when the dialog returns true, and FileName is read
            // from the same settings object the dialog filled in.
            if (_commonFileDialogService.ShowDialog(settings))
            {
                _store.Dispatch(new ImportFileSelectedAction { SelectedFilePath = settings.FileName });
            }
        }

        private void ShowImportDialog(DetectChanged<ImportConfig> importConfig)
        {
            // The import dialog opens only when the import configuration is marked as changed and
            // its status is None.
            if (importConfig.IsChanged && importConfig.Entity.Status == ImportStatus.None)
            {
                _dialogService.ShowDialog("ImportExportDialog", new DialogParameters { { "type", ImportExportDialogViewModel.ImportExportType.Import } }, null);
            }
        }

        private void ShowMessage(DetectChanged<Message> message)
        {
            // A null message entity opens no dialog; the three parameter keys are the ones
            // MessageDialogViewModel reads in OnDialogOpened.
            if (message.IsChanged && message.Entity != null)
            {
                _dialogService.ShowDialog("MessageDialog", new DialogParameters
                {
                    { "message", message.Entity.Sentence },
                    { "message-type", message.Entity.MessageType },
                    { "button-type", message.Entity.MessageButtonType }
                }, null);
            }
        }
    }
}
