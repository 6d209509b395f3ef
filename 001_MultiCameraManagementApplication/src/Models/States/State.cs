/*
 * Bundles the application, video and controller camera info sub-states; each property starts as a
 * new instance rather than null.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public class State
    {
        public ApplicationState ApplicationState { get; set; } = new ApplicationState();
        public VideoState VideoState { get; set; } = new VideoState();
        public ControllerCameraInfoState ControllerCameraInfoState { get; set; } = new ControllerCameraInfoState();
    }
}
