namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// 接続時のエラー種別
    /// </summary>
    public enum ConnectError
    {
        /// <summary>
        /// ネットワーク未接続
        /// </summary>
        NetworkError,

        /// <summary>
        /// ゲストユーザーへの接続不可
        /// </summary>
        DoNotConnectGuestUser,
        /// <summary>
        /// 認証エラー
        /// </summary>
        AuthenticationError,

        /// <summary>
        /// 対象カメラではない
        /// </summary>
        NotTargetCamera,

        /// <summary>
        /// エラーなし
        /// </summary>
        None
    }
}
