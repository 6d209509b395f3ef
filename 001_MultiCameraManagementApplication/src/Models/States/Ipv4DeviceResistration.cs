/*
 * A Camera with a registration status, which Camera.Clone does not keep.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public class Ipv4DeviceResistration : Camera
    {
        public CanRegisterStatus CanRegister { get; set; }
    }
}
