/*
 * Supplies a CameraProtocol query and a path string used for disconnection monitoring.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// カメラの切断監視(MonitorAlive)ができる機種を表すインターフェース
    /// </summary>
    public interface IMonitorAlive
    {
        CameraProtocol.Query CreateMonitorAliveQuery();

        string GetPath();
    }
}
