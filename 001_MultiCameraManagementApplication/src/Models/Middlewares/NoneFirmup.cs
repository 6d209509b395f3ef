/*
 * Firmup capability that is always off: CanFirmup returns false.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class NoneFirmup: IFirmup
    {
        public bool CanFirmup()
        {
            return false;
        }
    }
}
