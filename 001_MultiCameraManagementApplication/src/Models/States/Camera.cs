/*
 * Describes one managed camera: network identity and addressing, credentials, model and firmware
 * details, video output tables, recording and capability flags, group membership and error-log
 * status. Static members set limits for names, credentials, camera and group counts, and port
 * numbers. Clone makes a copy whose value and string properties are independent. Its GroupList and
 * two output dictionaries are the same instances as the source's.
 */
using System.Collections.Generic;
using System.Net.Security;
namespace MultiCameraManagementApplication.Models.States
{
    public class Camera
    {
        /// <summary>
        /// Name and credential limits are static readonly, unlike the const counts and ports below,
        /// so their values are read at run time rather than compiled into callers.
        /// </summary>
        public static readonly int MaxCameraNameLength = 15;

        public static readonly int MaxHostNameLength = 63;

        public static readonly int MaxUserNameLength = 15;

        public static readonly int MaxUserPasswordLength = 32;
        public const int MaxCameraCount = 200;

        public const int MaxGroupCount = 20;

        /// <summary>
        /// Ports are uint here, while ControllerRegisterdCameraInfo declares the same two ports as
        /// int.
        /// </summary>
        public const uint HttpPort = 80;

        public const uint HttpsPort = 443;

        /// <summary>
        /// Bounds of the port range; 65535 is the largest value a TCP or UDP port can take.
        /// </summary>
        public const uint PortRangeMin = 1024;

        public const uint PortRangeMax = 65535;
        public string MacAddress { get; set; } = string.Empty;

        /// <summary>
        /// FilterUtil's IPv4 address filter searches this field by substring, and ApplicationLog
        /// copies it as HostName.
        /// </summary>
        public string HostName { get; set; } = string.Empty;

        public string IPv6Address { get; set; } = string.Empty;

        public string HardwareID { get; set; } = string.Empty;

        public string ModelName { get; set; } = string.Empty;

        /// <summary>
        /// MaxCameraNameLength gives its length limit. FilterUtil's device-name filter searches it,
        /// and ApplicationLog stores it as DeviceName.
        /// </summary>
        public string CameraName { get; set; } = string.Empty;

        public string FirmVersion { get; set; } = string.Empty;

        public string UserName { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;

        /// <summary>
        /// Starts at the plain HTTP port, 80.
        /// </summary>
        public uint PortNo { get; set; } = HttpPort;

        /// <summary>
        /// MatchGroupFilter checks for an exact group name in this list.
        /// </summary>
        public List<string> GroupList { get; set; } = new List<string>();

        public string AutoIpAddress { get; set; } = string.Empty;

        public string SerialNumber { get; set; } = string.Empty;

        public Dictionary<int, List<OutputDestination>> OutputDestinationTable { get; set; } = new Dictionary<int, List<OutputDestination>>();

        public Dictionary<int, OutputInformation> OutputTable { get; set; } = new Dictionary<int, OutputInformation>();

        public VideoRecordingState RecState { get; set; } = VideoRecordingState.UnableRecord;

        public Gamma Gamma { get; set; } = Gamma.None;

        public ColorSpace ColorSpace { get; set; } = ColorSpace.None;

        public string Remarks { get; set; } = string.Empty;

        /// <summary>
        /// Together with HasUnconfirmedErrorLog, this decides the IsError filter. A camera counts
        /// as having an error only when this field is non-empty and that flag is set.
        /// </summary>
        public string ErrorLogLastLine { get; set; } = string.Empty;

        public string SubnetMask { get; set; } = string.Empty;

        public string Defaultgateway { get; set; } = string.Empty;

        public CameraState State { get; set; }

        public bool IsIPv6 { get; set; }

        public bool IsIPv4 { get; set; }

        public bool IsAutoIP { get; set; }

        public bool IsSsl { get; set; }

        public EquipmentCategoryType Category { get; set; }

        public DhcpType Dhcp { get; set; }

        /// <summary>
        /// The FrameFrequency filter searches this value's text in the current culture; for
        /// example, 59.94 becomes "59.94" or "59,94".
        /// </summary>
        public double FrameFrequency { get; set; }

        public uint Addon { get; set; }

        public bool HasAddonInvalid { get; set; }

        public VoiceInputType VoiceInput { get; set; }

        public uint CustomPicture { get; set; }

        public bool HasUnconfirmedErrorLog { get; set; }

        public bool CanStandby { get; set; }

        public bool CanBackup { get; set; }

        public bool CanRestore { get; set; }

        public bool CanCopyConfiguration { get; set; }

        public bool CanFirmup { get; set; }

        public bool CanReboot { get; set; }

        public bool CanInitialize { get; set; }

        public bool HasAddon { get; set; }

        public bool CanGetLog { get; set; }

        public bool CanInitializeAngle { get; set; }

        public bool CanConfigure { get; set; }

        public bool CanGetInformation { get; set; }

        public bool IsHighlight { get; set; }

        /// <summary>
        /// The standard .NET flags enum of TLS certificate validation errors.
        /// </summary>
        public SslPolicyErrors SslPolicyErrors { get; set; }
        /// <summary>
        /// Copies every property. GroupList, OutputDestinationTable and OutputTable are assigned by
        /// reference, so adding a group through the clone also changes the original. Called on an
        /// Ipv4DeviceResistration, it still returns a plain Camera.
        /// </summary>
        public Camera Clone()
        {
            return new Camera
            {
                MacAddress = MacAddress,
                State = State,
                HostName = HostName,
                IsIPv6 = IsIPv6,
                IsIPv4 = IsIPv4,
                IsAutoIP = IsAutoIP,
                IPv6Address = IPv6Address,
                ModelName = ModelName,
                HardwareID = HardwareID,
                CameraName = CameraName,
                FirmVersion = FirmVersion,
                UserName = UserName,
                Password = Password,
                IsSsl = IsSsl,
                PortNo = PortNo,
                AutoIpAddress = AutoIpAddress,
                SerialNumber = SerialNumber,
                Dhcp = Dhcp,
                FrameFrequency = FrameFrequency,
                OutputDestinationTable = OutputDestinationTable,
                OutputTable = OutputTable,
                Addon = Addon,
                HasAddonInvalid = HasAddonInvalid,
                RecState = RecState,
                VoiceInput = VoiceInput,
                Gamma = Gamma,
                ColorSpace = ColorSpace,
                Remarks = Remarks,
                GroupList = GroupList,
                Category = Category,
                CanStandby = CanStandby,
                CanBackup = CanBackup,
                CanRestore = CanRestore,
                CanCopyConfiguration = CanCopyConfiguration,
                CanFirmup = CanFirmup,
                CanReboot = CanReboot,
                CanInitialize = CanInitialize,
                CanInitializeAngle = CanInitializeAngle,
                HasAddon = HasAddon,
                CanGetLog = CanGetLog,
                CanConfigure = CanConfigure,
                CanGetInformation = CanGetInformation,
                ErrorLogLastLine = ErrorLogLastLine,
                SubnetMask = SubnetMask,
                Defaultgateway = Defaultgateway,
                HasUnconfirmedErrorLog = HasUnconfirmedErrorLog,
                IsHighlight = IsHighlight,
                CustomPicture = CustomPicture,
                SslPolicyErrors = SslPolicyErrors
            };
        }
    }
}
