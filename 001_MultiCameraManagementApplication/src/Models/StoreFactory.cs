/*
 * Creates the application store from the root reducer, an empty initial State and four
 * middlewares. Each middleware gets its own dependency: file access, process launching, or the
 * camera protocol factory, which the authentication and certification middlewares share.
 */
using MultiCameraManagementApplication.Models.Middlewares;
using MultiCameraManagementApplication.Models.Reducers;
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Models
{
    /// <summary>
    /// アプリケーションのStoreを作成する
    /// </summary>
    public static class StoreFactory
    {
        public static IStore<State> Create(IFileIO fileIO, IExecuteProcess executeProcess, ICameraProtocolFactory cameraProtocolFactory, IMonitorAlive monitorAlive) =>
            new Store<State>(StateReducer.ReduceState, new State(),
                new FileMiddleware(fileIO).Create,
                new HyperLinkMiddleware(executeProcess).Create,
                new AuthenticationMiddleware(cameraProtocolFactory, monitorAlive).Create,
                new CertificationMiddleware(cameraProtocolFactory).Create);
    }
}
