using Redux;
namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// IPv4アドレス自動設定コマンドが成功したときのアクション
    /// </summary>
    public class AutoIPv4SettingsCommandSuccessAction : ISaveDeviceListAction
    {
        /// <summary>
        /// IPv4アドレス自動設定に成功した端末のMacアドレス
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// IPv4アドレス
        /// </summary>
        public string IPv4Address { get; set; }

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
