namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    ///  スタンバイ操作を行えることを表すインターフェース
    /// </summary>
    public interface IStandby
    {
        /// <summary>
        /// True when standby can be sent. The outcome comes back as an IStandByResult with the
        /// camera's MacAddress.
        /// </summary>
        bool CanStandby();
    }
    /// <summary>
    /// スタンバイ結果を表すインターフェース
    /// </summary>
    public interface IStandByResult : ICameraAccessResult
    {
        /// <summary>
        /// アクセスに失敗した際のエラー情報
        /// </summary>
        string ErrorMessage { get; }

        /// <summary>
        /// スタンバイ操作を行ったカメラのMacAddress
        /// </summary>
        string MacAddress { get; }
    }
}
