namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// カメラにバックアップ操作を行えるインターフェース
    /// </summary>
    public interface IBackup
    {
        /// <summary>
        /// True when this model supports backup; check before sending a backup request.
        /// </summary>
        bool CanBackup();
    }

    /// <summary>
    /// カメラにリストア操作を行えるインターフェース
    /// </summary>
    public interface IRestore
    {
        /// <summary>
        /// True when this model supports restore; check before sending restore data.
        /// </summary>
        bool CanRestore();
    }
    /// <summary>
    /// カメラアクセス結果のインタフェース
    /// </summary>
    public interface ICameraAccessResult
    {
        /// <summary>アクセスに成功したか </summary>
        public bool IsSuccess { get; }
    }

    /// <summary>
    /// バックアップとリストアの結果のインターフェクース
    /// </summary>
    public interface IBackupRestoreResult : ICameraAccessResult
    {
        /// <summary>
        /// 返却されたデータ
        /// </summary>
        byte[] Data { get; }

        /// <summary>
        /// エラー時のメッセージを取得する
        /// </summary>
        string ErrorMessage { get; }
    }
}
