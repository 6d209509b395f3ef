using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ログ取得失敗アクション
    /// </summary>
    public class FailedFetchLogAction : IPollingFailedAction
    {
        /// <summary>
        /// 機材のMAC Address
        /// </summary>
        public string MacAddress { get; set; }
    }
}
