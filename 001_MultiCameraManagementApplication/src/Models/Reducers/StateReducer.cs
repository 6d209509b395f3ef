/*
 * Runs every action through the application, video and controller camera sub-reducers, and builds
 * a new State from their three results each time.
 */
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Models.Reducers
{
    public class StateReducer
    {
        public static State ReduceState(State current, IAction action) =>
            new()
            {
                ApplicationState = ApplicationReducer.ReduceApplicationState(current.ApplicationState, action),
                VideoState = VideoReducer.ReduceVideoState(current.VideoState, action),
                ControllerCameraInfoState = ControllerCameraInfoReducer.ReduceControllerCameraInfoState(current.ControllerCameraInfoState, action)
            };
    }
}
