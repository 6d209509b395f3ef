/*
 * Backup capability that is always on: CanBackup returns true.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class StandardBackup: IBackup
    {
        public bool CanBackup()
        {
            return true;
        }
    }
}
