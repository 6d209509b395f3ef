/*
 * Standby capability that is always off: CanStandby returns false.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class NoneStandby: IStandby
    {
        public bool CanStandby()
        {
            return false;
        }
    }
}
