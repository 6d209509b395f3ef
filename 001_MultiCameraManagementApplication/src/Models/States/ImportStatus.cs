/*
 * Import progress: None after a file is loaded, Ready on confirmation, Done once applied.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum ImportStatus
    {
        None,
        Ready,
        Done
    }
}
