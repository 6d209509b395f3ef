/*
 * Shows Win32 open/save dialogs and an Ookii folder browser set up from a settings object, and
 * writes the user's choices back into that same object. ShowDialog asks CreateFileDialog for a
 * dialog; that method picks the dialog kind from the settings' concrete type and copies the shared
 * options through InitializeFileDialog. After the dialog closes, SetReturnValues copies the
 * selected names back using the same type tests. ShowDialogForOpenFolder handles only
 * OpenFolderDialogSettings and stores the chosen path in FolderPath. Callers read the results from
 * the settings they passed in; the return value only says whether the dialog was confirmed.
 */
using Microsoft.Win32;
using NLog;
using Ookii.Dialogs.Wpf;

namespace MultiCameraManagementApplication.Interactions;

/// <summary>
/// 汎用ファイルダイアログを提供するサービスクラス
/// </summary>
public class CommonFileDialogService : ICommonFileDialogService
{
    /// <inheritdoc/>
    public bool ShowDialog(
        ICommonFileDialogSettings settings)
    {
        FileDialog? dialog = CreateFileDialog(settings);
        if (dialog is null)
        {
            // A null settings object or an unrecognised settings type yields no dialog, so nothing
            // is shown and false is returned.
            return false;
        }

        bool? result = dialog.ShowDialog();
        if (result.HasValue)
        {
            // The name fields are copied whenever the dialog returned a value, which includes a
            // cancelled dialog.
            SetReturnValues(dialog, settings);
            return result.Value;
        }
        // A null dialog result is treated like a cancel.
        return false;
    }

    /// <inheritdoc/>
    public bool ShowDialogForOpenFolder(
        ICommonFileDialogSettings settings)
    {
        if (settings is null)
        {
            // Only OpenFolderDialogSettings is accepted; any other settings type also ends up
            // returning false.
            return false;
        }

        VistaFolderBrowserDialog dialog;
        if (settings is OpenFolderDialogSettings s)
        {
            dialog = new VistaFolderBrowserDialog()
            {
                Description = s.Title,
                UseDescriptionForTitle = true,
            };
        }
        else
        {
            // OpenFolderDialogSettingsが指定されていないと、ここに入る
            return false;
        }

        if(!VistaFolderBrowserDialog.IsVistaFolderDialogSupported)
        {
            // When the Vista-style folder dialog is not supported, nothing is shown and false is
            // returned.
            return false;
        }

        // The nullable dialog result is assumed to have a value here.
        bool result = dialog.ShowDialog()!.Value;
        if (result)
        {
            s.FolderPath = dialog.SelectedPath;
            return true;
        }
        return false;
    }

    private static FileDialog? CreateFileDialog(ICommonFileDialogSettings settings)
    {

        if (settings is null)
        {
            return null;
        }

        FileDialog dialog;
        // Both open-settings types build the same OpenFileDialog. OpenMultiFileDialogSettings
        // differs only in defaulting MultiSelect to true.
        if (settings is OpenFileDialogSettings s1)
        {
            dialog = new OpenFileDialog()
            {
                Multiselect = s1.MultiSelect,
                ReadOnlyChecked = s1.ReadOnlyChecked,
                ShowReadOnly = s1.ShowReadOnly
            };
            dialog = InitializeFileDialog(dialog, settings);
        }
        else if (settings is OpenMultiFileDialogSettings s2)
        {
            dialog = new OpenFileDialog()
            {
                Multiselect = s2.MultiSelect,
                ReadOnlyChecked = s2.ReadOnlyChecked,
                ShowReadOnly = s2.ShowReadOnly
            };
            dialog = InitializeFileDialog(dialog, settings);
        }
        else if (settings is SaveFileDialogSettings s3)
        {
            dialog = new SaveFileDialog()
            {
                CreatePrompt = s3.CreatePrompt,
                OverwritePrompt  = s3.OverwritePrompt,
            };
            dialog = InitializeFileDialog(dialog, settings);
        }
        else
        {
            return null;
        }

        return dialog;
    }

    private static FileDialog InitializeFileDialog(
        FileDialog dialog,
        ICommonFileDialogSettings settings)
    {
        // Copies the options shared by all settings types. FileName is not copied, so the dialog
        // opens without a preselected name.
        dialog.AddExtension = settings.AddExtention;
        dialog.CheckFileExists = settings.CheckFileExists;
        dialog.CheckPathExists = settings.CheckPathExists;
        dialog.CustomPlaces = settings.CustomPlace;
        dialog.DefaultExt = settings.DefaultExt;
        dialog.DereferenceLinks = settings.DereferenceLinks;
        dialog.Filter = settings.Filter;
        dialog.FilterIndex = settings.FilterIndex;
        dialog.InitialDirectory = settings.InitialDirectory;
        dialog.Tag = settings.Tag;
        dialog.Title = settings.Title;
        dialog.ValidateNames = settings.ValidateNames;
        return dialog;
    }

    private static void SetReturnValues(
        FileDialog dialog,
        ICommonFileDialogSettings settings)
    {
        // Each cast matches the dialog type that CreateFileDialog built for that settings type, so
        // the two methods' type tests must stay in step.
        if (settings is OpenFileDialogSettings s1)
        {
            var d = (OpenFileDialog)dialog;
            s1.FileName = d.FileName;
            s1.FileNames = d.FileNames;
            s1.SafeFileName = d.SafeFileName;
            s1.SafeFileNames = d.SafeFileNames;
        }
        else if (settings is OpenMultiFileDialogSettings s2)
        {
            var d = (OpenFileDialog)dialog;
            s2.FileName = d.FileName;
            s2.FileNames = d.FileNames;
            s2.SafeFileName = d.SafeFileName;
            s2.SafeFileNames = d.SafeFileNames;
        }
        else if (settings is SaveFileDialogSettings s3)
        {
            var d = (SaveFileDialog)dialog;
            s3.FileName = d.FileName;
            s3.FileNames = d.FileNames;
            s3.SafeFileName = d.SafeFileName;
            s3.SafeFileNames = d.SafeFileNames;
        }
    }
}
