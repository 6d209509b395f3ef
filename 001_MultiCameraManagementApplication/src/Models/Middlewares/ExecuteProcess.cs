/*
 * Opens a URI or a file path through the operating system shell. UseShellExecute set to true lets
 * Process.Start hand a target that is not an executable to its registered handler.
 */
using System.Diagnostics;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// URLやファイルを既定のアプリケーションで開く
    /// </summary>
    public class ExecuteProcess : IExecuteProcess
    {
        public void StartProcess(string uri)
        {
            Process.Start(new ProcessStartInfo(uri) { UseShellExecute = true });
        }

        public void StartProcessFilePath(string filepath)
        {
            Process.Start(new ProcessStartInfo(filepath) { UseShellExecute = true });
        }
    }
}
