/*
 * Whether a device can be registered, and which reason blocks it.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum CanRegisterStatus
    {
        Registrable,
        UnRegistrable,
        UnRegistrableAuthenticationRequired,
        UnRegistrableRegistered
    }
}
