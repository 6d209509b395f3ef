using Redux;
using MultiCameraManagementApplication.Models.States;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ファームウェアファイルの選択完了アクション
    /// </summary>
    public class SelectedFirmwareFileNameAction : IAction
    {
        /// <summary>
        /// 選択したファームウェアファイルのファイル名一覧
        /// </summary>
        public List<string> SelectedFileNames { get; set; }

        /// <summary>
        /// 読込済みのファームウェアファイル
        /// </summary>
        public List<FirmwareFileInfo> AlreadyLoadedFiles { get; set; }
    }
}
