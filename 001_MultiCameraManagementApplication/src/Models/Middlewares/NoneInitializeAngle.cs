/*
 * Angle-initialize capability that is always off: CanInitializeAngle returns false.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class NoneInitializeAngle: IInitializeAngle
    {
        public bool CanInitializeAngle()
        {
            return false;
        }
    }
}
