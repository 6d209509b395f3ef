using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 機材登録リストのページ移動ボタン押下アクション
    /// </summary>
    public class DeviceImagePagerButtonClickedAction : IAction
    {
        /// <summary>
        /// 指定されたページ番号
        /// </summary>
        public int Number { get; set; }
    }
}
