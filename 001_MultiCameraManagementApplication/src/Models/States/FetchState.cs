/*
 * Progress and mode states used while fetching data from a device.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum FetchState
    {
        Connecting,
        Fetching,
        Fetched,
        Restored,
        Standby,
        SwitchStandby,
        SwitchIdle,
        Unconnected
    }
}
