using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// アドオン情報取得完了アクション
    /// </summary>
    public class GotAddonInfoAction : IAction
    {
        /// <summary>
        ///  MACアドレス
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// 数
        /// </summary>
        public uint Total { get; set; }

        /// <summary>
        /// 不備があるか
        /// </summary>
        public bool HasInvalid { get; set; }
    }
}
