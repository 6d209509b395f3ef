using Redux;
using System.Collections.Generic;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ログインボタン押下時のアクション
    /// </summary>
    public class AuthenticateClickedForIPv4Action : IAction
    {
        /// <summary>
        /// 判定を行ったIPリスト
        /// </summary>
        public List<string> IpAddressList { get; set; }

        /// <summary>
        /// ユーザー名
        /// </summary>
        public string UserName { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; }

        /// <summary>
        /// SSL通信か
        /// </summary>
        public bool IsSSL { get; set;}

        /// <summary>
        /// ポート番号
        /// </summary>
        public uint PortNo { get; set; }
    }
}
