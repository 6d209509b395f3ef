using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ログ情報が取得されたアクション
    /// </summary>
    public class LogFetchedForViewAction: IAction
    {
        /// <summary>
        /// ログメッセージ
        /// </summary>
        public string LogMessage { get; set; }
    }
}
