/*
 * Declares an enum whose only member, UnableRecord, is also its default value.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum VideoRecordingState
    {
        UnableRecord
    }
}
