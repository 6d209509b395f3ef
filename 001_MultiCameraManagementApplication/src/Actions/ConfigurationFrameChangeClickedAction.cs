using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// フレーム数 変更時のアクション
    /// </summary>
    public class ConfigurationFrameChangeClickedAction : IAction
    {
        /// <summary>
        /// 選択されたカメラのMACアドレス
        /// </summary>
        public List<string> MacAddress { get; set; }

        /// <summary>
        /// 変更するフレーム数
        /// </summary>
        public int FrameFrequency { get; set; }
    }
}
