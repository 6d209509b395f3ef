/*
 * Configuration-copy capability that is always on: CanCopyConfiguration returns true.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class StandardCopyConfiguration: ICopyConfiguration
    {
        public bool CanCopyConfiguration()
        {
            return true;
        }
    }
}
