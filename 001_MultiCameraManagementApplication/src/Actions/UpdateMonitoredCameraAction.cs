using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 画像取得対象に設定する機材の更新アクション
    /// </summary>
    public class UpdateMonitoredCameraAction : IAction
    {
        /// <summary>
        /// 対象機材のMACアドレス
        /// </summary>
        public List<string> MacAddresses { get; set; }
    }
}
