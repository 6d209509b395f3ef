/*
 * One row of a dialog's device list. The camera's identifying and descriptive values are copied
 * once in the constructor, while selection, enabled state, date, log status and detail are
 * settable and raise PropertyChanged for bindings. The remove command does not change the row; it
 * only raises RemoveDeviceClicked with the row as sender, so the list that owns the row can act on
 * it.
 */
using System.ComponentModel;
using MultiCameraManagementApplication.Interactions;
using MultiCameraManagementApplication.Models.States;
using Prism.Commands;
using Prism.Mvvm;
using Redux;

namespace MultiCameraManagementApplication.ViewModels
{
    /// <summary>
    /// ダイアログの機器一覧の1行
    /// </summary>
    public class ObservableDevice : BindableBase, ISelectable
    {
        private bool _isSelected;
        private bool _isSelectedRow;
        /// <summary>
        /// Rows start enabled and unselected, and the text fields start empty rather than null.
        /// </summary>
        private bool _isEnabledRow = true;
        private string _date = string.Empty;
        private string _logStatus = string.Empty;
        private string _detail = string.Empty;
        private DelegateCommand _onRemoveDeviceClicked;

        public ObservableDevice(Camera camera, IStore<State> store)
        {
            // The raw MAC is kept in MacAddressEntity as the row's identifier, and its lowercased
            // display form goes into MacAddress. These get-only values do not follow later changes
            // to the camera.
            MacAddressEntity = camera.MacAddress;
            MacAddress = PresentationUtilities.ConvertMacAddressForDisplay(camera.MacAddress).ToLower();
            ModelName = camera.ModelName;
            DeviceName = camera.CameraName;
            IPv4Address = camera.HostName;
            FirmVersion = camera.FirmVersion;
        }

        /// <summary>
        /// 削除ボタンが押された
        /// </summary>
        public event PropertyChangedEventHandler RemoveDeviceClicked;

        /// <summary>
        /// Handlers receive this row as sender and the command's own name as PropertyName.
        /// </summary>
        public DelegateCommand OnRemoveDeviceClicked => _onRemoveDeviceClicked ??= new DelegateCommand(() => RemoveDeviceClicked?.Invoke(this, new(nameof(OnRemoveDeviceClicked))));

        public string MacAddressEntity { get; }

        public string MacAddress { get; }

        public string ModelName { get; }

        public string DeviceName { get; }

        public string IPv4Address { get; }

        public string FirmVersion { get; }

        public bool IsSelected { get => _isSelected; set => SetProperty(ref _isSelected, value); }

        public bool IsSelectedRow { get => _isSelectedRow; set => SetProperty(ref _isSelectedRow, value); }

        public bool IsEnabledRow { get => _isEnabledRow; set => SetProperty(ref _isEnabledRow, value); }

        public string Date { get => _date; set => SetProperty(ref _date, value); }

        public string LogStatus { get => _logStatus; set => SetProperty(ref _logStatus, value); }

        public string Detail { get => _detail; set => SetProperty(ref _detail, value); }
    }
}
