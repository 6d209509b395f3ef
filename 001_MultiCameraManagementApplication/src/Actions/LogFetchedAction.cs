using Redux;
using MultiCameraManagementApplication.Models.Middlewares;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ログ情報が取得されたアクション
    /// </summary>
    public class LogFetchedAction: IAction
    {
        /// <summary>
        /// 機材のMAC Address
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// ログメッセージ
        /// </summary>
        public string LogMessage { get; set; }

        /// <summary>
        /// ログメッセージの最終行
        /// </summary>
        public string LogMessageLastLine { get; set; }

        /// <summary>
        /// ログの種類
        /// </summary>
        public LogKind Kind { get; set; }
    }
}
