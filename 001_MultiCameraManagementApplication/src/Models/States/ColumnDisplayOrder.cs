/*
 * Places one device list column at the position given by SortNumber.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public class ColumnDisplayOrder
    {
        public DeviceListColmun Column { get; set; }

        public int SortNumber { get; set; }
    }
}
