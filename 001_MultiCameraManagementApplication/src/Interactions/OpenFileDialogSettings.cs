using Microsoft.Win32;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// ファイルダイヤログサービス(OpenFileDialog)に渡すパラメータ
/// </summary>
public class OpenFileDialogSettings : CommonFileDialogSettingBase
{
    /// <summary>
    /// 複数ファイルの選択を許可するかどうか
    /// </summary>
    public bool MultiSelect { get; set; }
    /// <summary>
    /// 読み取り専用ファイルの選択を許可し、読み取り専用チェックボックスがオンになるかどうか
    /// </summary>
    public bool ReadOnlyChecked { get; set; }
    /// <summary>
    /// [読み取り専用]チェックボックスを表示するかどうか
    /// </summary>
    public bool ShowReadOnly { get; set; }
}
