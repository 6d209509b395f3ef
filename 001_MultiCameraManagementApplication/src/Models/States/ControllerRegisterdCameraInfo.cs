/*
 * Connection details for a camera registered on a controller: ID, IPv4 and IPv6 addresses, SSL
 * flag, connect mode, port and credentials. Its length limits and ports have the same values as
 * Camera's, but the ports are int here. PortNo starts at 80 and ConnectMode at IP.
 */
using System.Text.Json.Serialization;
namespace MultiCameraManagementApplication.Models.States
{
    public class ControllerRegisterdCameraInfo
    {
        public static readonly int MaxUserNameLength = 15;
        public static readonly int MaxUserPasswordLength = 32;

        public const int HttpPort = 80;

        public const int HttpsPort = 443;

        public int CameraID { get; set; }

        public string IPv4Address { get; set; } = string.Empty;

        public string IPv6Address { get; set; } = string.Empty;

        public bool IsSsl { get; set; }

        public ConnectMode ConnectMode { get; set; } = ConnectMode.IP;

        public int PortNo { get; set; } = HttpPort;

        public string UserName { get; set; } = string.Empty;

        public string Password { get; set; } = string.Empty;
    }

}
