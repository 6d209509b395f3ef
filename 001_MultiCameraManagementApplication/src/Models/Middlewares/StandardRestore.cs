/*
 * Restore capability that is always on: CanRestore returns true.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class StandardRestore: IRestore
    {
        public bool CanRestore()
        {
            return true;
        }
    }
}
