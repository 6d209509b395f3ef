using Redux;
using MultiCameraManagementApplication.Models.States;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ファームウェアファイル情報の読込完了アクション
    /// </summary>
    public class FirmwareFileInfoExtractedAction : IAction
    {
        /// <summary>
        /// ファームウェアファイル情報
        /// </summary>
        public List<FirmwareFileInfo> FirmwareFileInfos { get; set; }
    }
}
