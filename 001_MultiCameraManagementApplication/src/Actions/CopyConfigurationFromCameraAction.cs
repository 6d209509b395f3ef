using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 機材のConfigurationをコピーするアクション
    /// </summary>
    public class CopyConfigurationFromCameraAction : IAction
    {
        /// <summary>
        /// コピー元のMAC Address
        /// </summary>
        public string SourceMacAddress { get; set; }

        /// <summary>
        /// コピー先のMAC Address
        /// </summary>
        public List<string> TargetMacAddress { get; set; }
    }
}
