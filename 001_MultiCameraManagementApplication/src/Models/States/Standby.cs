/*
 * Only holds the Status enum of standby transitions; Idle is its default value.
 */
using MultiCameraManagementApplication.Models.Middlewares;
namespace MultiCameraManagementApplication.Models.States
{
    public class Standby
    {
        public enum Status
        {
            Idle,
            SwitchStandby,
            Standby,
            SwitchIdle,
            Unconnected
        }
    }
}
