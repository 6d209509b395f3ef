using System;
using System.Collections.Generic;

using Microsoft.Win32;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// 汎用ファイルダイヤログの設定を表現するクラス
/// </summary>
public class CommonFileDialogSettingBase : ICommonFileDialogSettings
{
    /// <inheritdoc/>
    public bool AddExtention { get; set; } = true;
    /// <inheritdoc/>
    public bool CheckFileExists { get; set; }
    /// <inheritdoc/>
    public bool CheckPathExists { get; set; } = true;
    /// <inheritdoc/>
    public string DefaultExt { get; set; } = string.Empty;
    /// <inheritdoc/>
    public bool DereferenceLinks { get; set; } = true;
    /// <inheritdoc/>
    public string FileName { get; set; } = string.Empty;
    /// <inheritdoc/>
    public string[] FileNames { get; set; } = new string[] { string.Empty };
    /// <inheritdoc/>
    public string Filter { get; set; } = string.Empty;
    /// <inheritdoc/>
    public int FilterIndex { get; set; } = 1;
    /// <inheritdoc/>
    public string InitialDirectory { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
    /// <inheritdoc/>
    public string SafeFileName { get; set; } = string.Empty;
    /// <inheritdoc/>
    public string[] SafeFileNames { get; set; } = new string[] { string.Empty };
    /// <inheritdoc/>
    public string Title { get; set; } = string.Empty;
    /// <inheritdoc/>
    public bool ValidateNames { get; set; } = true;
    /// <inheritdoc/>
    public IList<FileDialogCustomPlace> CustomPlace { get; set; }
    /// <inheritdoc/>
    public object Tag { get; set; }
}
