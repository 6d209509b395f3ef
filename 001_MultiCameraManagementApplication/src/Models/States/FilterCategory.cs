/*
 * Device fields that a list filter can target, from model name through frame frequency.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum FilterCategory
    {
        ModelName,
        Category,
        DeviceName,
        IPv4Address,
        DHCP,
        CameraStatus,
        VoiceInput,
        Note,
        IsError,
        FrameFrequency
    }
}
