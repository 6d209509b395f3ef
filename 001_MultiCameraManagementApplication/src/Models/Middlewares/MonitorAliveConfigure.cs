/*
 * Alive-check strategy whose query and path both come from Controller, ready to be sent together
 * through CameraProtocol.Fetch.
 */
using MultiCameraManagementApplication.Models.Middlewares.Webview;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// 構成情報(device/configuration)の取得で切断監視を行う機種
    /// </summary>
    public class MonitorAliveConfigure : IMonitorAlive
    {
        public CameraProtocol.Query CreateMonitorAliveQuery()
        {
            return Controller.CreateCamInfoQuery();
        }

        public string GetPath()
        {
            return Controller.Protocol;
        }
    }
}
