/*
 * Firmup capability that is always on: CanFirmup returns true.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class StandardFirmup: IFirmup
    {
        public bool CanFirmup()
        {
            return true;
        }
    }
}
