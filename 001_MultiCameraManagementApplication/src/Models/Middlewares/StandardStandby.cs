/*
 * Implements IStandby with a standby check that always says yes.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class StandardStandby: IStandby
    {
        public bool CanStandby()
        {
            // No state or condition is consulted.
            return true;
        }
    }
}
