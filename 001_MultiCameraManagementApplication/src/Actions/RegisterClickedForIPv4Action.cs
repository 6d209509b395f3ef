using Redux;
using System.Collections.Generic;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 登録ボタンが押下されたアクション(IPv4)
    /// </summary>
    public class RegisterClickedForIPv4Action : IAction
    {
        /// <summary>
        /// 認証に使用したIPアドレスの一覧
        /// </summary>
        public List<string> IpAddressList { get; set; }

        /// <summary>
        /// 解除をするMACアドレスのリスト
        /// </summary>
        public List<string> RemovalList { get; set; }

        /// <summary>
        /// 登録をするMACアドレスのリスト
        /// </summary>
        public List<string> RegisterList { get; set; }
    }
}
