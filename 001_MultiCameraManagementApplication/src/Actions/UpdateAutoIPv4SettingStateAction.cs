using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// IPv4アドレス自動設定中認証用 ポーリングアクション
    /// </summary>
    public class UpdateAutoIPv4SettingStateAction : IAction
    {
        /// <summary>
        /// MACアドレス
        /// </summary>
        public List<string> MacAddress{ get; set; }

        /// <summary>
        /// IPv4アドレス自動設定の検査結果
        /// </summary>
        public AutoIPv4SettingsInspectionResult? AutoIPv4SettingsInspection{ get; set; }
    }
}
