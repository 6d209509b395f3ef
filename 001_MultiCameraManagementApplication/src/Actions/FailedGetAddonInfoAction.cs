using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// アドオン情報取得失敗アクション
    /// </summary>
    public class FailedGetAddonInfoAction : IPollingFailedAction
    {
        /// <summary>
        /// MACアドレス
        /// </summary>
        public string MacAddress { get; set; }
    }
}
