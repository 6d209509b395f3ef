/*
 * Dialog view model that gathers an admin ID and password for the selected registered devices that
 * need authentication. The constructor builds DeviceList once from the store and subscribes to
 * each row's RemoveDeviceClicked, so a user can drop rows. OnDialogClosed detaches those handlers.
 * Changes to AdminID or Password, a row removal or a selection change recompute
 * CanClickConnectButton. Connect dispatches the credentials with the MAC entities of every row
 * still listed and then closes with OK; Cancel closes with None.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows.Controls;
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Interactions;
using MultiCameraManagementApplication.Models.States;
using MultiCameraManagementApplication.Properties;
using Prism.Commands;
using Prism.Services.Dialogs;
using Redux;

namespace MultiCameraManagementApplication.ViewModels
{
    public class AuthenticationViewModel : DeviceListColumnVisibility, IDialogAware
    {
        private readonly IStore<State> _store;
        private string _adminID = string.Empty;
        private string _password = string.Empty;
        private string _targetDeviceNumber = string.Empty;
        private ObservableCollection<ObservableDevice> _deviceList = [];
        private ObservableCollection<ObservableDevice> _selectedCameras;
        private DelegateCommand _onCancelButtonClicked;
        private DelegateCommand _onConnectButtonClicked;
        private DelegateCommand<ListSortInfomation> _onSortingChanged;
        private DelegateCommand<IList> _onSelectionChanged;
        private bool _isAllChecked;
        private bool _canClickConnectButton;
        /// <summary>
        /// Column order for the grid, with the remove-device column first.
        /// </summary>
        private readonly List<DeviceListColmun> orderKeyList =
        [
            DeviceListColmun.RemoveDevice,
            DeviceListColmun.ModelName,
            DeviceListColmun.IPv4,
            DeviceListColmun.MacAddress,
        ];

        public event Action<IDialogResult> RequestClose;

        public AuthenticationViewModel(IStore<State> store)
        {
            _store = store;

            InitializeColumnDisplayOrder(orderKeyList);
            InitializeColumnVisible();
            // The row list is built in the constructor, not in OnDialogOpened, so it reflects the
            // store as it was when the view model was created.
            InitializeDeviceList();
        }

        public static bool CanColumnMove => false;

        public static bool IsEnabledRowVirtualization => false;

        public static DataGridSelectionMode SelectionMode => DataGridSelectionMode.Extended;

        public string Title => Resources.userAuthentication;

        public DelegateCommand OnCancelButtonClicked => _onCancelButtonClicked ?? (_onCancelButtonClicked = new DelegateCommand(() => CloseDialog(false)));

        public DelegateCommand OnConnectButtonClicked => _onConnectButtonClicked ?? (_onConnectButtonClicked = new DelegateCommand(() => ExecuteAuthentication()));

        public DelegateCommand<ListSortInfomation> OnSortingChanged => _onSortingChanged ?? (_onSortingChanged = new DelegateCommand<ListSortInfomation>((ListSortInfomation sortInfo) => ChangeListSort(sortInfo)));

        public ObservableCollection<ObservableDevice> DeviceList
        {
            get { return _deviceList; }
            set { SetProperty(ref _deviceList, value); }
        }

        public string AdminID
        {
            get { return _adminID; }
            // UpdateConnectStatus runs after SetProperty, so it sees the new value. The same holds
            // for Password.
            set { SetProperty(ref _adminID, value); UpdateConnectStatus(); }
        }

        public string Password
        {
            get { return _password; }
            set { SetProperty(ref _password, value); UpdateConnectStatus(); }
        }

        public string TargetDeviceNumber
        {
            get { return _targetDeviceNumber; }
            set { SetProperty(ref _targetDeviceNumber, value); }
        }

        public ObservableCollection<ObservableDevice> SelectedCameras
        {
            get { return _selectedCameras; }
            set { SetProperty(ref _selectedCameras, value); }
        }

        public bool CanClickConnectButton
        {
            get { return _canClickConnectButton; }
            set { SetProperty(ref _canClickConnectButton, value); }
        }

        public DelegateCommand<IList> OnDeviceSelectionChanged => _onSelectionChanged ?? (_onSelectionChanged = new DelegateCommand<IList>((list) => UpdateCameraSelected(list)));

        public bool IsAllChecked { get => _isAllChecked; set => _isAllChecked = value; }

        public AllSelectionRequest AllSelectionRequest { get; set; }

        public ToggleChangeSelectionRequest ToggleChangeSelectionRequest { get; set; }

        public bool CanCloseDialog() => true;

        public void OnDialogClosed()
        {
            // Each row's RemoveDeviceClicked handler is detached so the rows no longer call back
            // into this view model.
            DeviceList.ToList().ForEach(d =>
            {
                d.RemoveDeviceClicked -= RemoveDeviceClicked;
            });
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
        }

        private void InitializeColumnVisible()
        {
            IsRemoveDeviceColumnVisible = true;
            IsIPv4ColumnVisible = true;
            IsMacAddressVisible = true;
            IsModelNameColumnVisible = true;
        }

        private void InitializeDeviceList()
        {
            // Keeps registered devices whose MacAddress is in the selected MAC list and whose
            // state is AuthenticationRequired. Example: registered A, B and C, with A and C
            // selected and only C needing authentication, give one row.
            DeviceList = new ObservableCollection<ObservableDevice>(
                from c in _store.GetState().ApplicationState.RegisteredDeviceList.Entity.Where(r => _store.GetState().ApplicationState.SelectedDeviceMacAddressList.Entity.Any(s => s == r.MacAddress))
                where c.State == CameraState.AuthenticationRequired
                select new ObservableDevice(c, _store)
                {
                    // Rows are marked enabled, which UpdateCameraSelected requires before it keeps
                    // a row selected.
                    IsEnabledRow = true,
                });

            DeviceList.ToList().ForEach(d =>
            {
                d.RemoveDeviceClicked += RemoveDeviceClicked;
            });

            UpdateTargetDeviceNumber();
        }

        private void RemoveDeviceClicked(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (sender is ObservableDevice device)
            {
                // The row with the same MAC entity is found and its handler detached before the
                // row is removed, so a removed row raises nothing later.
                DeviceList.FirstOrDefault(d => d.MacAddressEntity == device.MacAddressEntity).RemoveDeviceClicked -= RemoveDeviceClicked;
                DeviceList.Remove(device);
                UpdateTargetDeviceNumber();
                // Removing the last row makes the count zero, which turns the Connect button off.
                UpdateConnectStatus();
            }
        }

        private void UpdateCameraSelected(IList list)
        {
            // Cast expects every item in the grid's selection to be an ObservableDevice.
            var selectedDevices = list.Cast<ObservableDevice>();
            foreach (var d in DeviceList)
            {
                if (selectedDevices.Any(sc => sc.MacAddressEntity == d.MacAddressEntity))
                {
                    // A row in the grid selection stays selected only if it was already
                    // IsSelectedRow and is enabled. Both flags get that same value.
                    d.IsSelectedRow = d.IsSelected = d.IsSelectedRow && d.IsEnabledRow;
                }
                else
                {
                    // Rows that are not in the grid selection are cleared.
                    d.IsSelectedRow = d.IsSelected = false;
                }
            }

            ChangeSelectedDevice();
            UpdateConnectStatus();
        }

        private void ChangeSelectedDevice()
        {
            // SelectedCameras is rebuilt from the IsSelected flags that were just updated.
            SelectedCameras = new ObservableCollection<ObservableDevice>(DeviceList.Where(c => c.IsSelected));
        }

        private void UpdateConnectStatus()
        {
            // Example: two rows with ID "admin" and an empty password give false; any non-empty
            // password then gives true.
            CanClickConnectButton =
                DeviceList != null &&
                DeviceList.Count > 0 &&
                AdminID.Length > 0 &&
                Password.Length > 0;
        }

        private void ExecuteAuthentication()
        {
            // The MAC list comes from every remaining row in DeviceList, not from SelectedCameras.
            _store.Dispatch(new AuthenticationDialogConnectButtonClickedAction
            {
                TargetMacAddressList = DeviceList.Select(d => d.MacAddressEntity).ToList(),
                UserName = AdminID,
                Password = Password,
            });

            CloseDialog();
        }

        private void UpdateTargetDeviceNumber()
        {
            // The row count is inserted as a string into the localized format text.
            TargetDeviceNumber = string.Format(Resources.targetDeviceNumber, DeviceList.Count.ToString());
        }

        private void CloseDialog(bool isOK = true)
        {
            // Cancel passes false, which closes with ButtonResult.None instead of OK.
            RequestClose?.Invoke(new DialogResult(isOK ? ButtonResult.OK : ButtonResult.None));
        }

        private void ChangeListSort(ListSortInfomation sort)
        {
            DeviceList = PresentationUtilities.ExecuteListSort(sort, DeviceList);
        }
    }
}
