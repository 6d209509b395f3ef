/*
 * Button set for a user message; FileMiddleware uses Ok.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum MessageButtonType
    {
        Ok
    }
}
