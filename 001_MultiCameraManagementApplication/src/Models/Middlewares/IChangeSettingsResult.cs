namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// カメラアクセス結果のインタフェース
    /// </summary>
    public interface IChangeSettingsResult : ICameraAccessResult
    {
        /// <summary>
        /// アクセスに失敗した時のエラー内容を取得する
        /// </summary>
        string ErrorMessage { get; }
    }
}
