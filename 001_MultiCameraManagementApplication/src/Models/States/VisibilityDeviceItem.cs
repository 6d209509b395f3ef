namespace MultiCameraManagementApplication.Models.States
{
    /// <summary>
    /// 設備一覧画面において表示列を切り替えするための機能を実装するクラスです。
    /// </summary>
    public class VisibilityDeviceItem
    {
        /// <summary>
        /// 設備区分列を隠す場合、false!
        /// </summary>
        public bool IsEquipmentCategory { get; set; } = true;
        /// <summary>
        /// 機種名列を隠す場合、false!
        /// </summary>
        public bool IsModelName { get; set; } = true;
        /// <summary>
        /// カメラ名列を隠す場合、false!
        /// </summary>
        public bool IsCameraName { get; set; } = true;
        /// <summary>
        /// MACアドレス列を隠す場合、false!
        /// </summary>
        public bool IsMacAddress { get; set; } = true;
        /// <summary>
        /// S/N列を隠す場合、false!
        /// </summary>
        public bool IsSerialNumber { get; set; } = true;
        /// <summary>
        /// IPv4column列を隠す場合、false!
        /// </summary>
        public bool IsIPv4 { get; set; } = true;
        /// <summary>
        /// IPv6column列を隠す場合、false!
        /// </summary>
        public bool IsIPv6 { get; set; } = true;
        /// <summary>
        /// AutoIP列を隠す場合、false!
        /// </summary>
        public bool IsAutoIP { get; set; } = true;
        /// <summary>
        /// DHCP列を隠す場合、false!
        /// </summary>
        public bool IsDhcp { get; set; } = true;
        /// <summary>
        /// ポート列を隠す場合、false!
        /// </summary>
        public bool IsPort { get; set; } = true;
        /// <summary>
        /// ファームバージョン列を隠す場合、false!
        /// </summary>
        public bool IsFirmVer { get; set; } = true;
        /// <summary>
        /// 接続状態列を隠す場合、false!
        /// </summary>
        public bool IsConnectState { get; set; } = true;
        /// <summary>
        /// アドオン列を隠す場合、false!
        /// </summary>
        public bool IsAddOn { get; set; } = true;
        /// <summary>
        /// ビデオ録画列を隠す場合、false!
        /// </summary>
        public bool IsVideoRec { get; set; } = true;
        /// <summary>
        /// オーディオ列を隠す場合、false!
        /// </summary>
        public bool IsAudio { get; set; } = true;
        /// <summary>
        /// フレーム周波数列を隠す場合、false!
        /// </summary>
        public bool IsFrameFrequency { get; set; } = true;
        /// <summary>
        /// Gamma/Color Space列を隠す場合、false!
        /// </summary>
        public bool IsGammaColorSpace { get; set; } = true;
        /// <summary>
        /// 12G 出フレームレート列を隠す場合、false!
        /// </summary>
        public bool IsFramerate12G { get; set; } = true;
        /// <summary>
        /// 3G 出フレームレート列を隠す場合、false!
        /// </summary>
        public bool IsFramerate3G { get; set; } = true;
        /// <summary>
        /// HDMI 出フレームレート列を隠す場合、false!
        /// </summary>
        public bool IsFramerateHDMI { get; set; } = true;
        /// <summary>
        /// 備考列を隠す場合、false!
        /// </summary>
        public bool IsRemarks { get; set; } = true;
    }
}
