using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 指定した機材のいるページに移動するアクション
    /// </summary>
    public class DeviceImagePageJumpAction : IAction
    {
        /// <summary>
        /// 移動したい機材のMACアドレス
        /// </summary>
           public string MacAddress { get; set; }

        /// <summary>
        /// 指定されたページ番号
        /// </summary>
        public int Number { get; set; }
    }
}
