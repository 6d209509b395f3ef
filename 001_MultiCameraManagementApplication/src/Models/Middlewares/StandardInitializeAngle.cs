/*
 * Angle-initialize capability that is always on: CanInitializeAngle returns true.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class StandardInitializeAngle: IInitializeAngle
    {
        public bool CanInitializeAngle()
        {
            return true;
        }
    }
}
