/*
 * Reboot capability that is always on: CanReboot returns true.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class StandardReboot: IReboot
    {
        public bool CanReboot()
        {
            return true;
        }
    }
}
