using Redux;
using MultiCameraManagementApplication.Models.Middlewares;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ログウィンドウが開かれたアクション
    /// </summary>
    public class DeviceLogOpenedAction: IAction
    {
        /// <summary>
        /// 機材のMAC Address
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// ログの種類
        /// </summary>
        public LogKind Kind { get; set; }
    }
}
