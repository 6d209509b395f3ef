/*
 * Declares an enum with no members; its default, 0, has no name.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum FirmwareFileStatus
    {
    }
}
