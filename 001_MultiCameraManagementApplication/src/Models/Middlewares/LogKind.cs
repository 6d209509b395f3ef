namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// ログの種類
    /// </summary>
    public enum LogKind 
    {
        /// <summary>
        /// システムログ
        /// </summary>
        LogSystem,

        /// <summary>
        /// エラーログ
        /// </summary>
        LogError
    }
}
