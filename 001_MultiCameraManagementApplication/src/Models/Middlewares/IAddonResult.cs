namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// アドオンライセンスアクティベート結果のインターフェース
    /// </summary>
    public interface IAddonResult
    {
        /// <summary>アドオンライセンスアクティベートが成功したかどうか </summary>
        public bool IsSuccess { get; set; }

        /// <summary>フォルダに含まれるファイル合計数 </summary>
        public uint Total { get; set; }

        /// <summary>不正な値が存在するか</summary>
        public bool HasInvalid { get; set; }
    }
}
