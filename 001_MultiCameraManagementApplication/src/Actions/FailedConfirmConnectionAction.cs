using Redux;
using MultiCameraManagementApplication.Models.States;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 接続確認失敗アクション
    /// </summary>
    public class FailedConfirmConnectionAction: IPollingFailedAction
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
