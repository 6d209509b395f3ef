/*
 * Declares one check reporting whether a device can supply its log.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// カメラデバイスログを持つ機種を表すインターフェース
    /// </summary>
    public interface IDeviceLog
    {
        bool CanGetLog();
    }
}
