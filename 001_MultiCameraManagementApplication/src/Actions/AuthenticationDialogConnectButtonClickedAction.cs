using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 認証ダイアログ - 接続ボタンが押下されたときのアクション
    /// </summary>
    public class AuthenticationDialogConnectButtonClickedAction: IAction
    {
        /// <summary>
        /// 対象機材のMACアドレス一覧
        /// </summary>
        public List<string> TargetMacAddressList { get; set; }

        /// <summary>
        /// ユーザー名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; }
    }
}
