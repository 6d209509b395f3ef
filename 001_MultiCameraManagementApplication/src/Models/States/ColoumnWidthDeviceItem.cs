/*
 * Default widths for the device list columns, one settable double per column. The add-on number
 * column is narrowest at 80. Port, recording state and voice default to 100, and most others to
 * 150, with IPv4 at 160 and IPv6 and auto IP at 200. DHCP, firmware, the three resolution columns
 * and the note column default to 250. Unlike the column order list, there is no width for the
 * check box column.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public class ColoumnWidthDeviceItem
    {
        public double EquipmentCategoryColumnWidth { get; set; } = 150;

        public double ModelNameColumnWidth { get; set; } = 150;

        public double DeviceNameColumnWidth { get; set; } = 150;

        public double MacAddressColumnWidth { get; set; } = 150;

        public double SerialNoColumnWidth { get; set; } = 150;

        public double IPv4ColumnWidth { get; set; } = 160;

        public double IPv6ColumnWidth { get; set; } = 200;

        public double AutoIPColumnWidth { get; set; } = 200;

        public double DhcpColumnWidth { get; set; } = 250;

        public double PortNoColumnWidth { get; set; } = 100;

        public double FirmVersionColumnWidth { get; set; } = 250;

        public double ConnectStatusColumnWidth { get; set; } = 150;

        public double AddOnNumberColumnWidth { get; set; } = 80;

        public double VideoRecordingStateColumnWidth { get; set; } = 100;

        public double CanVoiceColumnWidth { get; set; } = 100;

        public double FrameFrequencyColumnWidth { get; set; } = 150;

        public double GammaColumnWidth { get; set; } = 150;

        public double Resolution12ColumnGWidth { get; set; } = 250;

        public double Resolution3GColumnWidth { get; set; } = 250;

        public double ResolutionHdmiColumnWidth { get; set; } = 250;

        public double NoteColumnWidth { get; set; } = 250;
    }
}
