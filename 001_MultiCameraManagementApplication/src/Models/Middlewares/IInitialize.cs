/*
 * Declares a single check reporting whether initialization is supported.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    public interface IInitialize
    {
        bool CanInitialize();
    }
}
