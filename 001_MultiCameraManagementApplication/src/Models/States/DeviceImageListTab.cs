/*
 * Declares an enum whose only member, Device, is also its default value.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum DeviceImageListTab
    {
        Device
    }
}
