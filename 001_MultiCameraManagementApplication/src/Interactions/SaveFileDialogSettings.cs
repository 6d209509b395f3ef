namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// ファイルダイヤログサービス(SaveFileDialog)に渡すパラメータ
/// </summary>
public class SaveFileDialogSettings : CommonFileDialogSettingBase
{
    /// <summary>
    /// [はい]ボタンが継続される前にファイルが存在しない場合に警告を表示したいかどうか
    /// 保存する際に使用する
    /// </summary>
    public bool CreatePrompt { get; set; }
    /// <summary>
    /// 保存する際に選択されたファイルが既に存在する場合に警告を表示するかどうか
    /// </summary>
    public bool OverwritePrompt { get; set; } = true;
}
