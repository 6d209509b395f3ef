namespace MultiCameraManagementApplication.Interactions
{
    /// <summary>
    /// 不正の種類
    /// </summary>
    public enum InvalidType
    {
        /// <summary>
        /// 文字コード不正
        /// </summary>
        User,

        /// <summary>
        /// 数値不正
        /// </summary>
        Numeric,

        /// <summary>
        /// ユーザー名が不正
        /// </summary>
        UserName,

        /// <summary>
        /// IPv4アドレスが不正
        /// </summary>
        IPv4Address,

        /// <summary>
        /// IPアドレスが不正
        /// </summary>
        IPAddress
    }
}
