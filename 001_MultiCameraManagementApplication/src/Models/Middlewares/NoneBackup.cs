/*
 * Backup capability that is always off: CanBackup returns false.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class NoneBackup: IBackup
    {
        public bool CanBackup()
        {
            return false;
        }
    }
}
