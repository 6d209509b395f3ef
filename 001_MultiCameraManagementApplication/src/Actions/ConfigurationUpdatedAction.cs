using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// カメラ設定が更新されたアクション
    /// </summary>
    public class ConfigurationUpdatedAction : IAction
    {
        /// <summary>
        /// MACアドレス
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// カメラのハードウェアID
        /// </summary>
        public string HardwareID { get; set; }

        /// <summary>
        /// カメラの制御状態
        /// </summary>
        public string CameraControlState { get; set; }

        /// <summary>
        /// カメラの設定状態
        /// </summary>
        public string CameraSettingState { get; set; }

        /// <summary>
        /// 機種名
        /// </summary>
        public string ModelName { get; set; }

        /// <summary>
        /// デバイス名
        /// </summary>
        public string DeviceName { get; set; }

        /// <summary>
        /// MacAddressWired
        /// </summary>
        public string MacAddressWired { get; set; }

        /// <summary>
        /// シリアルNo
        /// </summary>
        public string SerialNumber { get; set; }

        /// <summary>
        /// IPv4 静的アドレス
        /// </summary>
        public string ManualAddressIPv4 { get; set; }

        /// <summary>
        /// IPv4 アドレス
        /// </summary>
        public string DhcpAddressIPv4 { get; set; }

        /// <summary>
        /// DHCP IPv4 アドレスが有効か
        /// </summary>
        public bool IsDhcpValid { get; set; }

        /// <summary>
        /// IPv6アドレスを使用するか
        /// </summary>
        public bool UseIPv6 { get; set; }

        /// <summary>
        /// IPv6 静的アドレス
        /// </summary>
        public string ManualAddressIPv6 { get; set; }

        /// <summary>
        /// IPv6 DHCPあるいはRouter Advertisement で取得した動的アドレス
        /// </summary>
        public string AutoAddressIPv6 { get; set; }

        /// <summary>
        /// IPv6 リンクローカルアドレス
        /// </summary>
        public string LinkLocalAddressIPv6 { get; set; }

        /// <summary>
        /// 自動設定IPv4 リンクローカルアドレス
        /// </summary>
        public string AutoAddressIPv4 { get; set; }

        /// <summary>
        /// ファームウェアのバージョン
        /// </summary>
        public string FirmwareVersion { get; set; }

        /// <summary>
        /// マイクを使用するか
        /// </summary>
        public string UseAudio { get; set; }

        /// <summary>
        /// フレーム数
        /// </summary>
        public double FrameFrequency { get; set; }

        
        /// <summary>
        /// サブネット
        /// </summary>
        public string SubnetMask { get; set; }

        /// <summary>
        /// IPv4デフォルトゲートウェイ
        /// </summary>
        public string IPv4DefaultGateway { get; set; }
    }
}
