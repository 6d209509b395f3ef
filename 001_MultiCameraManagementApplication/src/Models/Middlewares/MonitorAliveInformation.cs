/*
 * Alive-check strategy built on Addon: a query whose command is Addon.Command, with one parameter
 * keyed Addon.AddonCommand and set to Addon.GetInformation, sent under the path Addon.Protocol.
 * Each call creates a new Query.
 */
using MultiCameraManagementApplication.Models.Middlewares.Webview;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// 機器情報(get_info)の取得で切断監視を行う機種
    /// </summary>
    public class MonitorAliveInformation : IMonitorAlive
    {
        public CameraProtocol.Query CreateMonitorAliveQuery()
        {
            return new CameraProtocol.Query()
            {
                Command = Addon.Command,
                Parameters = new Dictionary<string, string>
                {
                    { Addon.AddonCommand, Addon.GetInformation }
                }
            };
        }

        public string GetPath()
        {
            return Addon.Protocol;
        }
    }
}
