/*
 * Device-log capability that is always off: CanGetLog returns false.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class NoneDeviceLog: IDeviceLog
    {
        public bool CanGetLog()
        {
            return false;
        }
    }
}
