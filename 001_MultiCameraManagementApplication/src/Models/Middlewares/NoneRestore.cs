/*
 * Restore capability that is always off: CanRestore returns false.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class NoneRestore: IRestore
    {
        public bool CanRestore()
        {
            return false;
        }
    }
}
