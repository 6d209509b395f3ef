/*
 * Initialize capability that is always on: CanInitialize returns true.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class StandardInitialize: IInitialize
    {
        public bool CanInitialize()
        {
            return true;
        }
    }
}
