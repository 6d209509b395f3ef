/*
 * Connection states of a registered device, set by the application reducer.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum CameraState
    {
        Unconnected,
        Connected,
        AuthenticationRequired
    }
}
