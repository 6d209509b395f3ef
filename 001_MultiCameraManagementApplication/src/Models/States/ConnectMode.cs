/*
 * How a device is reached: none, by IP or by serial.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum ConnectMode
    {
        None,
        IP,
        Serial
    }
}
