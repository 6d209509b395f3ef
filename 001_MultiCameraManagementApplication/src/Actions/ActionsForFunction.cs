using MultiCameraManagementApplication.Models.Middlewares;
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ファームアップ実施時プロトコル
    /// </summary>
    public enum FirmwareUpdateProtocol
    { 
        /// <summary>
        /// Wv形式
        /// </summary>
        Wvdata,
        /// <summary>
        /// Cgi形式
        /// </summary>
        Wvcgi
    }

    /// <summary>
    /// 表示形式が変更されたときに通知するアクション
    /// </summary>
    public class LayoutChangedAction : IAction
    {
        /// <summary>
        /// 表示形式
        /// </summary>
        public ImageDisplayType DisplayType { get; set; }
    }

    /// <summary>
    /// インポートファイルが選択されたときに通知するアクション
    /// </summary>
    public class ImportFileSelectedAction : IAction
    {
        /// <summary>
        /// 選択されたファイルのパス
        /// </summary>
        public string SelectedFilePath { get; set; } = null!;
    }
}
