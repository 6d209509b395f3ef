/*
 * Dialog view model that lists application log entries in a device-style grid. On open it
 * dispatches an OpenCloseAplDialogAction to the Redux store and then rebuilds two row lists from
 * the store's application log. One list holds all entries with a status; the other holds only the
 * Error entries among them. DeviceList points at one of these two lists, chosen by IsOnlyError on
 * open and by the toggle command afterwards. Sorting replaces DeviceList with the collection
 * returned by the sort helper, and closing dispatches an OpenCloseAplDialogAction again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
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
    public class AplLogDialogViewModel : DeviceListColumnVisibility, IDialogAware
    {
        private readonly IStore<State> _store;
        private bool _isOnlyError;
        private bool _isAllChecked;
        private DelegateCommand<bool?> _onChangeToggleSwitchClicked;
        private DelegateCommand _onCloseButtonClicked;
        private DelegateCommand<ListSortInfomation> _onSortingChanged;
        private DelegateCommand<IList> _onSelectionChanged;
        private ObservableCollection<ObservableDevice> _logList = [];
        private ObservableCollection<ObservableDevice> _allAppliLog = [];
        private ObservableCollection<ObservableDevice> _errorAppliLog = [];
        /// <summary>
        /// Column order handed to InitializeColumnDisplayOrder in the constructor, with Date first,
        /// then model name, device name and MAC address.
        /// </summary>
        private readonly List<DeviceListColmun> orderKeyList =
        [
            DeviceListColmun.Date,
            DeviceListColmun.ModelName,
            DeviceListColmun.DeviceName,
            DeviceListColmun.MacAddress,
        ];

        public event Action<IDialogResult> RequestClose;

        public AplLogDialogViewModel(IStore<State> store)
        {
            _store = store;

            // Column order and visibility are fixed once here, while the log rows are built only
            // in OnDialogOpened, so they reflect the store at the moment the dialog opens.
            InitializeColumnDisplayOrder(orderKeyList);
            InitializeColumnVisible();
        }

        public static bool CanColumnMove => false;

        public static bool IsEnabledRowVirtualization => true;

        public static DataGridSelectionMode SelectionMode => DataGridSelectionMode.Single;

        public string Title => Resources.applicationLog;

        public ObservableCollection<ObservableDevice> DeviceList
        {
            get { return _logList; }
            set { SetProperty(ref _logList, value); }
        }

        public bool IsOnlyError
        {
            get { return _isOnlyError; }
            set { SetProperty(ref _isOnlyError, value); }
        }

        public bool IsAllChecked { get => _isAllChecked; set => _isAllChecked = value; }

        public AllSelectionRequest AllSelectionRequest { get; set; }

        public ToggleChangeSelectionRequest ToggleChangeSelectionRequest { get; set; }

        public DelegateCommand<bool?> OnChangeToggleSwitchClicked => _onChangeToggleSwitchClicked ?? (_onChangeToggleSwitchClicked = new DelegateCommand<bool?>((status) => OnToggleSwitchClicked(status)));

        public DelegateCommand<IList> OnDeviceSelectionChanged => _onSelectionChanged ?? (_onSelectionChanged = new DelegateCommand<IList>((list) => UpdateCameraSelected(list), (IList _) => false));

        public DelegateCommand<ListSortInfomation> OnSortingChanged => _onSortingChanged ?? (_onSortingChanged = new DelegateCommand<ListSortInfomation>((ListSortInfomation sortInfo) => ChangeListSort(sortInfo)));

        public DelegateCommand OnCloseButtonClicked => _onCloseButtonClicked ?? (_onCloseButtonClicked = new DelegateCommand(() => CloseDialog()));

        public bool CanCloseDialog() => true;

        public void OnDialogClosed()
        {
            _store.Dispatch(new OpenCloseAplDialogAction());
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            // The action is dispatched before InitializeLogList, so the log list is read from the
            // state after that dispatch.
            _store.Dispatch(new OpenCloseAplDialogAction());
            InitializeLogList();
        }

        private void InitializeColumnVisible()
        {
            IsDateColumnVisible = true;
            IsModelNameColumnVisible = true;
            IsDeviceNameColumnVisible = true;
            IsMacAddressVisible = true;
            IsIPv4ColumnVisible = true;
            IsFirmVersionColumnVisible = true;
            IsLogStatusVisible = true;
            IsDetailVisible = true;
        }

        private void InitializeLogList()
        {
            // Fresh collections on each open keep rows from an earlier opening from piling up. The
            // list bound before is replaced, not cleared.
            _allAppliLog = [];
            _errorAppliLog = [];

            foreach (var log in _store.GetState().ApplicationState.ApplicationLogList)
            {
                // Entries whose Status is null or empty are left out of both lists.
                if (!string.IsNullOrEmpty(log.Status))
                {
                    // Log fields are copied into a Camera so the shared ObservableDevice row type
                    // can show them. The log-only fields are set on the wrapper below.
                    var device = new Camera()
                    {
                        ModelName = log.ModelName,
                        CameraName = log.DeviceName,
                        MacAddress = log.MacAddress,
                        HostName = log.HostName,
                        FirmVersion = log.FirmVersion,
                    };

                    var observableDevice = new ObservableDevice(device, _store);
                    observableDevice.Date = log.CurrentTime.ToString();
                    observableDevice.LogStatus = log.Status;
                    observableDevice.Detail = log.Detail;
                    _allAppliLog.Add(observableDevice);

                    if (log.LogType == ApplicationLog.AppliLogType.Error)
                    {
                        // The same row object goes into both lists, so an error entry is one
                        // instance shared by the all and error views.
                        _errorAppliLog.Add(observableDevice);
                    }
                }
            }

            // Example: five logged entries with a status, two of them errors, give five rows, or
            // two when IsOnlyError is true.
            DeviceList = IsOnlyError ? _errorAppliLog : _allAppliLog;
        }

        private void OnToggleSwitchClicked(bool? status)
        {
            // Only true selects the error list; false and null both show every entry.
            DeviceList = status == true ? _errorAppliLog : _allAppliLog;
        }

        private void UpdateCameraSelected(IList list)
        {
        }

        private void ChangeListSort(ListSortInfomation sort)
        {
            // The collection returned by the sort helper is assigned back, and SetProperty then
            // raises the change for the bound grid.
            DeviceList = PresentationUtilities.ExecuteListSort(sort, DeviceList);
        }

        void CloseDialog()
        {
            // With no subscriber to RequestClose nothing happens; otherwise the dialog closes with
            // OK.
            RequestClose?.Invoke(new DialogResult(ButtonResult.OK));
        }
    }
}
