namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// ファイルダイヤログサービス(OpenFolderDialog)に渡すパラメータ
/// </summary>
public class OpenFolderDialogSettings : CommonFileDialogSettingBase
{
    /// <summary>
    /// 複数ファイルの選択を許可するかどうか
    /// </summary>
    public bool MultiSelect { get; set; }
    /// <summary>
    /// 選択したフォルダのパスを取得
    /// </summary>
    public string FolderPath { get; set; } = string.Empty;
}
