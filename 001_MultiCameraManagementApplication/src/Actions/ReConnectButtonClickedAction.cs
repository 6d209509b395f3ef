using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 再接続ボタンが押下されたアクション
    /// </summary>
    public class ReConnectButtonClickedAction: IAction
    {
        /// <summary>
        /// 対象機材のMACアドレス
        /// </summary>
        public string MacAddress { get; set; }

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
