/*
 * Device-log capability that is always on: CanGetLog returns true.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class StandardDeviceLog: IDeviceLog
    {
        public bool CanGetLog()
        {
            return true;
        }
    }
}
