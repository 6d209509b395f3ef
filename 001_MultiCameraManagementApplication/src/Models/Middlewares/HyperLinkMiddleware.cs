using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// 機器のWebページを開くミドルウェア
    /// </summary>
    public class HyperLinkMiddleware
    {
        private readonly IExecuteProcess _executeProcess;

        public HyperLinkMiddleware(IExecuteProcess executeProcess)
        {
            _executeProcess = executeProcess;
        }

        public Func<Dispatcher, Dispatcher> Create(IStore<State> store) => next => action =>
        {
            if (action is HyperLinkClickedAction h)
            {
                _executeProcess.StartProcess($"{(h.IsSsl ? "https" : "http")}://{h.Host}:{h.PortNo}");
            }
            return next(action);
        };
    }
}
