using CameraDiscoveryCore.Model;
using MultiCameraManagementApplication.Models.Communication.Responses;
using static MultiCameraManagementApplication.Models.Communication.Commands.CommunicatorCommand;

namespace MultiCameraManagementApplication.Models.States
{
    public class State
    {
        public ApplicationState ApplicationState { get; set; } = new ApplicationState();
        public VideoState VideoState { get; set; } = new VideoState();
        public ControllerCameraInfoState ControllerCameraInfoState { get; set; } = new ControllerCameraInfoState();
    }
}
