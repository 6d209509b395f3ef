/*
 * Redux middleware that tries the credentials entered in the authentication dialog on each chosen
 * device in turn. Each device gets a fresh protocol built from its registered address data and the
 * entered user name and password. One monitor-alive fetch decides the outcome, which is dispatched
 * for each device as soon as it is known. One log entry per device found is collected, and all of
 * them are dispatched together once the loop ends.
 */
using System.Linq;
using System.Net;
using System.Threading;
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// 認証が必要な機器に入力された認証情報で接続し、結果を機器リストとアプリケーションログへ反映するミドルウェア
    /// </summary>
    public class AuthenticationMiddleware
    {
        private readonly ICameraProtocolFactory _factory;
        private readonly IMonitorAlive _monitorAlive;

        public AuthenticationMiddleware(ICameraProtocolFactory factory, IMonitorAlive monitorAlive)
        {
            _factory = factory;
            _monitorAlive = monitorAlive;
        }

        /// <summary>
        /// The action goes on down the pipeline first, so reducers see the click before any
        /// connection starts. The authentication task is not awaited, so dispatch returns at once.
        /// </summary>
        public Func<Dispatcher, Dispatcher> Create(IStore<State> store) => next => action =>
        {
            var result = next(action);
            if (action is AuthenticationDialogConnectButtonClickedAction a)
            {
                _ = AuthenticateAsync(store, a);
            }
            return result;
        };

        private async Task AuthenticateAsync(IStore<State> store, AuthenticationDialogConnectButtonClickedAction action)
        {
            var logs = new List<ApplicationLog>();
            // Devices are tried one after another, each fetch awaited before the next. State is
            // read anew each time, so a device no longer registered is skipped without a log
            // entry.
            foreach (var mac in action.TargetMacAddressList)
            {
                var camera = store.GetState().ApplicationState.RegisteredDeviceList.Entity.FirstOrDefault(c => c.MacAddress == mac);
                if (camera == null)
                {
                    continue;
                }
                // The entered credentials replace the stored ones only for this attempt; on
                // success they are passed on in AuthenticationCompletedAction.
                var protocol = _factory.RecreateCameraProtocol(camera.HostName, camera.IPv6Address, camera.AutoIpAddress, action.UserName, action.Password, camera.IsSsl, camera.PortNo, mac, SynchronizationContext.Current);
                var connectResult = await TryConnect(protocol);
                var isSuccess = connectResult.Error == ConnectError.None;
                switch (connectResult.Error)
                {
                    case ConnectError.None:
                        store.Dispatch(new AuthenticationCompletedAction { MacAddress = mac, UserName = action.UserName, Password = action.Password, SslPolicyErrors = connectResult.SslPolicyErrors });
                        break;
                    case ConnectError.AuthenticationError:
                        store.Dispatch(new AuthenticatioinRequiredAction { MacAddress = mac });
                        break;
                    default:
                        store.Dispatch(new ConnectionFailedAction { MacAddress = mac });
                        break;
                }
                // The cannot-connect message is set only for NetworkError, so a rejected password
                // logs CompletedFailure with an empty message.
                logs.Add(ApplicationLog.CreateApplicationLog(Guid.NewGuid(), camera, DateTime.Now,
                    ApplicationLog.GetStatusText(FunctionName.UserAuthentication, isSuccess),
                    connectResult.Error == ConnectError.NetworkError ? Properties.Resources.msg_CanNotConnect : string.Empty,
                    FunctionName.UserAuthentication,
                    isSuccess ? FunctionRunningState.Completed : FunctionRunningState.CompletedFailure));
            }
            store.Dispatch(new UpdateLogRunningStateAction { ApplicationLogList = logs });
        }

        /// <summary>
        /// Success gives None, an HTTP 401 gives AuthenticationError, and any other failure gives
        /// NetworkError; SSL policy errors are passed on in every case.
        /// </summary>
        private async Task<ConnectResult> TryConnect(CameraProtocol protocol)
        {
            var fetched = await protocol.Fetch(_monitorAlive.GetPath(), _monitorAlive.CreateMonitorAliveQuery());
            return new ConnectResult
            {
                Error = fetched.IsSuccess ? ConnectError.None
                    : fetched.StatusCode == HttpStatusCode.Unauthorized ? ConnectError.AuthenticationError
                    : ConnectError.NetworkError,
                SslPolicyErrors = fetched.SslPolicyErrors
            };
        }
    }
}
