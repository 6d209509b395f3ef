/*
 * Configuration-copy capability that is always off: CanCopyConfiguration returns false.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class NoneCopyConfiguration: ICopyConfiguration
    {
        public bool CanCopyConfiguration()
        {
            return false;
        }
    }
}
