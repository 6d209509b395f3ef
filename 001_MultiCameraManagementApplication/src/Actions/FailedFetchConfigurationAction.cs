using Redux;
using MultiCameraManagementApplication.Models.States;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// configuration取得失敗アクション
    /// </summary>
    public class FailedFetchConfigurationAction : IPollingFailedAction
    {
        /// <summary>
        /// 機材のMAC Address
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// 変更があったデバイス
        /// </summary>
        public Camera Device { get; set; }
    }
}
