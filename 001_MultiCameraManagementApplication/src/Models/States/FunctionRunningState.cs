/*
 * Final outcome of a function run: completed, or completed with failure.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum FunctionRunningState
    {
        Completed,
        CompletedFailure
    }
}
