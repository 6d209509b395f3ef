/*
 * Names a device group; a new instance names the all-devices group.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public class CameraGroup
    {
        public string GroupName { get; set; } = Properties.Resources.allDevice;
    }
}
