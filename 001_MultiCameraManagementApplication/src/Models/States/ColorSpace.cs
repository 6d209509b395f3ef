/*
 * Declares an enum whose only member, None, is also its default value.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public enum ColorSpace
    {
        None
    }
}
