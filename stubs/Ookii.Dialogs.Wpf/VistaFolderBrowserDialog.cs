// A small stand-in for the Ookii.Dialogs.Wpf library, written for this program, with only the members the program uses.

using System;
using Microsoft.Win32;

namespace Ookii.Dialogs.Wpf
{
    /// <summary>
    /// Lets the user pick one folder, with the system's folder dialog (WPF's <see cref="OpenFolderDialog"/>).
    /// </summary>
    public class VistaFolderBrowserDialog
    {
        /// <summary>
        /// True where the system has the folder dialog (Windows Vista and later).
        /// </summary>
        public static bool IsVistaFolderDialogSupported => OperatingSystem.IsWindowsVersionAtLeast(6);

        /// <summary>
        /// Text for the dialog; shown as its title when <see cref="UseDescriptionForTitle"/> is true
        /// (the system dialog has no other place for it).
        /// </summary>
        public string Description { get; set; } = string.Empty;

        public bool UseDescriptionForTitle { get; set; }

        /// <summary>
        /// The folder chosen when <see cref="ShowDialog"/> last returned true.
        /// </summary>
        public string SelectedPath { get; private set; } = string.Empty;

        /// <summary>
        /// Shows the dialog modally, owned by the application's active window.
        /// </summary>
        /// <returns>True when a folder was chosen, false when the dialog was cancelled.</returns>
        public bool? ShowDialog()
        {
            var dialog = new OpenFolderDialog { Multiselect = false };
            if (UseDescriptionForTitle && !string.IsNullOrEmpty(Description))
            {
                dialog.Title = Description;
            }

            bool? result = dialog.ShowDialog();
            if (result == true)
            {
                SelectedPath = dialog.FolderName;
            }
            return result;
        }
    }
}
