using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// デバイス名の変更が押下されたときのアクション
    /// </summary>
    public class ConfigurationDeviceNameChangeClickedAction : IAction
    {
        /// <summary>
        /// 対象機材のMACアドレス
        /// </summary>
        public string TargetMacAddress { get; set; }

        /// <summary>
        /// デバイス名
        /// </summary>
        public string DeviceName { get; set; }
    }
}
