/*
 * Declares one check reporting whether a device supports rebooting.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// 再起動操作を行えることを表すインターフェース
    /// </summary>
    public interface IReboot
    {
        bool CanReboot();
    }
}
