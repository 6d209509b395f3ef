/*
 * Reboot capability that is always off: CanReboot returns false.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class NoneReboot: IReboot
    {
        public bool CanReboot()
        {
            return false;
        }
    }
}
