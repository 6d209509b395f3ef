namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// カメラ認識IPアドレスタイプ
    /// </summary>
    public enum ConnectionIpType
    {
        /// <summary>
        /// IPアドレスのバージョン4のIPアドレスを持つ
        /// </summary>
        V4,

        /// <summary>
        /// IPアドレスのバージョン6のIPアドレスを持つ
        /// </summary>
        V6,

        /// <summary>
        /// IPアドレスのバージョン4(自動IPアドレス)のIPアドレスを持つ
        /// </summary>
        AutoIp
    }
}
