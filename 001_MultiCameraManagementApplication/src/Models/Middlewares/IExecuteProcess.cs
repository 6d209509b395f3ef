/*
 * Declares starting a process either from a URI string or from a file path.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// プロセスを起動するインターフェース
    /// </summary>
    public interface IExecuteProcess
    {
        void StartProcess(string uri);
        void StartProcessFilePath(string filepath);
    }
}
