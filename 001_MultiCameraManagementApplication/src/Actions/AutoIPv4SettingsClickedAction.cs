using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// IPv4アドレス自動設定ボタンが押下されたときのアクション
    /// </summary>
    public class AutoIPv4SettingsClickedAction : IAction
    {
        /// <summary>
        /// 対象機材のMACアドレス一覧
        /// </summary>
        public List<string> MacAddressList { get; set; }

        /// <summary>
        /// 対象機材にセットされているIPv4アドレスの一覧
        /// </summary>
        public List<string> SettingsIPv4List { get; set; }
        /// <summary>
        /// サブネットマスク
        /// </summary>
        public string SubnetMask { get; set; }

        /// <summary>
        /// 既定のゲートウェイ
        /// </summary>
        public string DefaultGateway { get; set; }
    }
}
