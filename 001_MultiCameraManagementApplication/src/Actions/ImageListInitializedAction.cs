using Redux;
using System.Collections.Generic;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 表示中の機材の一覧が設定されたアクション
    /// </summary>
    public class ImageListInitializedAction:IAction
    {
        /// <summary>
        /// 表示中の機材のMACアドレス一覧
        /// </summary>
        public IEnumerable<string> MacAddresses { get; set; }
    }
}
