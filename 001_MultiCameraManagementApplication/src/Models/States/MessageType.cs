/*
 * Severity of a user message; FileMiddleware uses Warning.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum MessageType
    {
        Warning
    }
}
