using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ユーザー 変更 が押下されたときのアクション
    /// </summary>
    public class ConfigurationUserChangeClickedAction : IAction
    {
        /// <summary>
        /// 対象機材のMACアドレス一覧
        /// </summary>
        public List<string> TargetMacAddressList { get; set; }

        /// <summary>
        /// 管理ユーザーID
        /// </summary>
        public string AdminID { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; }
    }
}
