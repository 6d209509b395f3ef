/*
 * Holds the application's UI and device state in one object: registered cameras, selection,
 * filters, sorting and column layout, logs, messages and the progress of running functions. Most
 * slices are wrapped in DetectChanged<T>, so a consumer can tell from IsChanged which slice was
 * replaced. A few, such as the IPv4 registration list, the log list and the running state, are
 * plain values. Clone is shallow, so a copy shares every wrapper, list and nested object with its
 * source until a property of the copy is reassigned.
 */
using MultiCameraManagementApplication.Models.Middlewares;
using System.Collections.Generic;
using System.ComponentModel;
namespace MultiCameraManagementApplication.Models.States
{
    public class ApplicationState
    {
        public bool IsRccaInstalled { get; set; }

        public DetectChanged<bool> IsUserProfileRestored { get; set; } = new()
        {
            Entity = false
        };
        public bool IsImportCompleated { get; set; }

        public DetectChanged<ImageDisplayType> DisplayType { get; set; } = new()
        {
            Entity = ImageDisplayType.D2x2
        };

        /// <summary>
        /// Sorts the registered device list by MAC address, ascending, by default. nameof keeps the
        /// path string in step with the Camera property name.
        /// </summary>
        public ListSortInfomation RegisteredDeviceListSort { get; set; } = new()
        {
            SortPath = nameof(Camera.MacAddress),
            SortDirection = ListSortDirection.Ascending
        };

        /// <summary>
        /// The device image page number starts at 1.
        /// </summary>
        public DetectChanged<int> DeviceImagePageNumber { get; set; } = new()
        {
            Entity = 1
        };

        public DetectChanged<bool> DoesExportSuccess { get; set; } = new()
        {
            Entity = false
        };

        public DetectChanged<ImportConfig> ImportConfig { get; set; } = new()
        {
            Entity = new ImportConfig()
        };

        /// <summary>
        /// Both message slots start with a null Entity; DetectChanged's Equals and GetHashCode
        /// accept a null Entity.
        /// </summary>
        public DetectChanged<Message> Message { get; set; } = new()
        {
            Entity = null
        };

        public DetectChanged<Message> ControllerSettingMessage { get; set; } = new()
        {
            Entity = null
        };

        public DetectChanged<bool> CameraListAreaVisibility { get; set; } = new()
        {
            Entity = true
        };

        public DetectChanged<bool> IsControlSettingWindowOpening { get; set; } = new()
        {
            Entity = false
        };

        /// <summary>
        /// The default column order has 22 columns numbered 0 to 21 in listing order, from the
        /// check box to the note column. This is the only wrapper here created with an explicit
        /// ChangeType, marking the list as the initial layout.
        /// </summary>
        public DetectChanged<List<ColumnDisplayOrder>> RegisteredDeviceListColumnOrderList { get; set; } = new()
        {
            Entity = new()
            {
                new(){ Column = DeviceListColmun.CheckBox ,SortNumber = 0 },
                new(){ Column = DeviceListColmun.DeviceName, SortNumber = 1 },
                new(){ Column = DeviceListColmun.ModelName, SortNumber = 2},
                new(){ Column = DeviceListColmun.ConnectStatus, SortNumber = 3},
                new(){ Column = DeviceListColmun.IPv4, SortNumber = 4},
                new(){ Column = DeviceListColmun.IPv6, SortNumber = 5},
                new(){ Column = DeviceListColmun.PortNo, SortNumber = 6 },
                new(){ Column = DeviceListColmun.MacAddress, SortNumber = 7},
                new(){ Column = DeviceListColmun.EquipmentCategory, SortNumber = 8},
                new(){ Column = DeviceListColmun.SerialNo, SortNumber = 9},
                new(){ Column = DeviceListColmun.FirmVersion, SortNumber = 10},
                new(){ Column = DeviceListColmun.AutoIP, SortNumber = 11},
                new(){ Column = DeviceListColmun.DHCP, SortNumber = 12},
                new(){ Column = DeviceListColmun.AddOnNumber, SortNumber = 13},
                new(){ Column = DeviceListColmun.VideoRecordingState, SortNumber = 14},
                new(){ Column = DeviceListColmun.CanVoice, SortNumber = 15},
                new(){ Column = DeviceListColmun.FrameFrequency, SortNumber = 16},
                new(){ Column = DeviceListColmun.Gamma, SortNumber = 17},
                new(){Column = DeviceListColmun.Resolution12G, SortNumber = 18},
                new(){Column = DeviceListColmun.Resolution3G, SortNumber = 19 },
                new(){Column = DeviceListColmun.ResolutionHdmi, SortNumber = 20 },
                new(){Column = DeviceListColmun.Note, SortNumber = 21}
            },
            ChangeType = ChangeType.Initial
        };

        /// <summary>
        /// DetectChanged compares two such lists element by element. Camera does not override
        /// Equals, so each element is compared by instance.
        /// </summary>
        public DetectChanged<List<Camera>> RegisteredDeviceList { get; set; } = new()
        {
            Entity = new()
        };

        public DetectChanged<List<string>> SelectedDeviceMacAddressList { get; set; } = new()
        {
            Entity = new()
        };

        public List<Ipv4DeviceResistration> IPv4RangeSpecificationDeviceList { get; set; } = new();

        public List<ApplicationLog> ApplicationLogList { get; set; } = new();

        public RunningState FunctionRunningState { get; set; } = new();

        public DetectChanged<AutoIPv4SettingsInspectionResult> AutoIPv4SettingsInspection { get; set; } = new()
        {
            Entity = AutoIPv4SettingsInspectionResult.None
        };

        public Filter SelectedDeviceFilter { get; set; } = new();

        /// <summary>
        /// A new CameraGroup is named with the all-devices resource, which
        /// FilterUtil.MatchGroupFilter treats as matching every camera.
        /// </summary>
        public CameraGroup GroupFilter { get; set; } = new();

        public DetectChanged<List<FirmwareFileInfo>> FirmwareFileInfoList { get; set; } = new()
        {
            Entity = new()
        };

        public DetectChanged<BackupFileState> BackupFileState { get; set; } = new()
        {
            Entity = new()
        };

        public DetectChanged<List<CameraGroup>> CameraGroupList { get; set; } = new()
        {
            Entity = new()
        };

        public VisibilityDeviceItem DeviceItemVisibilityList { get; set; } = new();

        public DetectChanged<DeviceImageListTab> SelectedTab { get; set; } = new()
        {
            Entity = DeviceImageListTab.Device
        };

        public DetectChanged<bool> IsMainDeviceListTextBoxEditing { get; set; } = new()
        {
            Entity = false
        };

        public DetectChanged<ColoumnWidthDeviceItem> DeviceItemColomunWidth { get; set; } = new()
        {
            Entity = new()
        };

        public List<string> WaitingForPollingDeviceList { get; set; } = new();

        /// <summary>
        /// Both MAC address lists hold strings, so DetectChanged compares them element by element
        /// and in order.
        /// </summary>
        public DetectChanged<List<string>> OrderedAndFilteredMacAddressList { get; set; } = new()
        {
            Entity = new()
        };
        public DetectChanged<List<string>> OrderedMacAddressList { get; set; } = new()
        {
            Entity = new()
        };

        public object CameraStateChantged { get; set; } = new();

        public string DeviceLog { get; set; } = string.Empty;

        /// <summary>
        /// MemberwiseClone copies references only. Reassigning a property on the clone, for example
        /// to the new wrapper that DetectChanged.Changed returns, leaves this instance untouched.
        /// Mutating a shared list or object is seen through both.
        /// </summary>
        public ApplicationState Clone() => (ApplicationState)MemberwiseClone();
    }
}
