/*
 * Initialize capability that is always off: CanInitialize returns false.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class NoneInitialize: IInitialize
    {
        public bool CanInitialize()
        {
            return false;
        }
    }
}
