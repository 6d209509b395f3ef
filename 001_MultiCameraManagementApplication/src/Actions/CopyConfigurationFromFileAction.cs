using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 機材のConfigurationをファイルからコピーするアクション
    /// </summary>
    public class CopyConfigurationFromFileAction : IAction
    {
        /// <summary>
        /// コピー先のMAC Address
        /// </summary>
        public List<string> TargetMacAddress { get; set; }

        /// <summary>
        /// コピー元のConfigurationファイルパス
        /// </summary>
        public string InputFileName { get; set; }

        /// <summary>
        /// パスワード
        /// </summary>
        public string EncryptPassword { get; set; }
    }
}
