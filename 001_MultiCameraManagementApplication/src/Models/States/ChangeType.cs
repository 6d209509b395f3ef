/*
 * Kind of change tagged on a tracked value; restores use Restored.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum ChangeType
    {
        Initial,
        ValueChanged,
        Increased,
        Decreased,
        Restored,
        Video
    }
}
