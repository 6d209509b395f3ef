/*
 * Drives the device authentication flow and the log dialog against a DeviceStandIn that listens on
 * a free local port and accepts the user "admin" with the password "right-pass". Each test builds
 * its own store, registers cameras that point at that port, and starts the connect through a
 * dispatched action or through the AuthenticationViewModel. The result is written back after
 * Dispatch returns, so each test then polls the store until the log gains its entry. xUnit creates
 * a new instance of the class for every test, so each test gets its own device, started in the
 * constructor and disposed afterwards.
 */
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using MultiCameraManagementApplication.ViewModels;
using Prism.Services.Dialogs;
using Xunit;

namespace MultiCameraManagementApplication.Tests;

public class AuthenticationTests : IDisposable
{
    private readonly int _port = DeviceStandIn.DeviceStandIn.FreePort();
    private readonly DeviceStandIn.DeviceStandIn _device;

    public AuthenticationTests()
    {
        _device = new DeviceStandIn.DeviceStandIn(_port, "admin", "right-pass");
        _device.Start();
    }

    public void Dispose() => _device.Dispose();

    /// <summary>
    /// Runs one connect attempt for a single registered device with the given password and returns
    /// the state once the attempt has logged its result. WaitUntil throws TimeoutException after 20
    /// seconds if no entry arrives.
    /// </summary>
    private ApplicationState Authenticate(string password)
    {
        var store = TestStore.Create();
        TestStore.Register(store, TestStore.Device("0080451A0101", _port));

        store.Dispatch(new AuthenticationDialogConnectButtonClickedAction { TargetMacAddressList = new List<string> { "0080451A0101" }, UserName = "admin", Password = password });

        TestStore.WaitUntil(() => store.GetState().ApplicationState.ApplicationLogList.Count == 1);
        return store.GetState().ApplicationState;
    }

    [Fact]
    public void SelectedDevicesNeedingAuthenticationConnectWithTheGivenCredentials()
    {
        var store = TestStore.Create();
        // Only the first three devices are selected below. The third is already Connected, and the
        // fourth stays outside the selection.
        TestStore.Register(store,
            TestStore.Device("0080451A0101", _port),
            TestStore.Device("0080451A0102", _port),
            TestStore.Device("0080451A0103", _port, CameraState.Connected),
            TestStore.Device("0080451A0104", _port));
        store.Dispatch(new SelectedDeviceListAction { MacAddressList = new List<string> { "0080451A0101", "0080451A0102", "0080451A0103" } });
        var dialog = new AuthenticationViewModel(store);
        var closed = false;
        dialog.RequestClose += _ => closed = true;

        // Removing 0102 from the dialog leaves 0101 as the only device that gets the credentials.
        // 0103 is already Connected and adds no log entry, so exactly one entry is expected.
        dialog.DeviceList.Single(d => d.MacAddressEntity == "0080451A0102").OnRemoveDeviceClicked.Execute();
        dialog.AdminID = "admin";
        // The connect button needs both a user name and a password before it is enabled.
        Assert.False(dialog.CanClickConnectButton);
        dialog.Password = "right-pass";
        Assert.True(dialog.CanClickConnectButton);
        dialog.OnConnectButtonClicked.Execute();

        // The dialog closes inside Execute, before the connection result arrives.
        Assert.True(closed);
        TestStore.WaitUntil(() => store.GetState().ApplicationState.ApplicationLogList.Count == 1);
        var devices = store.GetState().ApplicationState.RegisteredDeviceList.Entity;
        Assert.Equal((CameraState.Connected, "admin", "right-pass"), (devices[0].State, devices[0].UserName, devices[0].Password));
        Assert.Equal(new[] { CameraState.AuthenticationRequired, CameraState.Connected, CameraState.AuthenticationRequired }, devices.Skip(1).Select(d => d.State));
        var log = store.GetState().ApplicationState.ApplicationLogList.Single();
        Assert.Equal(("0080451A0101", Properties.Resources.successUserAuthentication, ApplicationLog.AppliLogType.Succcess, FunctionName.UserAuthentication), (log.MacAddress, log.Status, log.LogType, log.FunctionName));
    }

    [Fact]
    public void WrongCredentialsLeaveTheDeviceRequiringAuthentication()
    {
        var state = Authenticate("wrong-pass");

        var device = state.RegisteredDeviceList.Entity.Single();
        // A rejected password is not kept on the device, so the stored password stays empty.
        Assert.Equal((CameraState.AuthenticationRequired, ""), (device.State, device.Password));
        var log = state.ApplicationLogList.Single();
        Assert.Equal((Properties.Resources.failUserAuthentication, ApplicationLog.AppliLogType.Error), (log.Status, log.LogType));
    }

    [Fact]
    public void DeviceThatDoesNotAnswerFailsToConnect()
    {
        // The device is stopped before the attempt, so the test expects Unconnected and
        // msg_CanNotConnect rather than an authentication failure.
        _device.Stop();

        var state = Authenticate("right-pass");

        Assert.Equal(CameraState.Unconnected, state.RegisteredDeviceList.Entity.Single().State);
        Assert.Equal(Properties.Resources.msg_CanNotConnect, state.ApplicationLogList.Single().Detail);
    }

    [Fact]
    public void LogDialogShowsAllEntriesOrOnlyErrors()
    {
        var store = TestStore.Create();
        var camera = TestStore.Device("0080451A0102", _port);
        store.Dispatch(new UpdateLogRunningStateAction
        {
            ApplicationLogList = new List<ApplicationLog>
            {
                ApplicationLog.CreateApplicationLog(Guid.NewGuid(), camera, DateTime.Now, "ok", "", FunctionName.UserAuthentication),
                ApplicationLog.CreateApplicationLog(Guid.NewGuid(), camera, DateTime.Now, "ng", "detail", FunctionName.UserAuthentication, FunctionRunningState.CompletedFailure)
            }
        });
        var viewModel = new AplLogDialogViewModel(store);

        viewModel.OnDialogOpened(new DialogParameters());
        // The statuses are copied before the toggle, because the toggle refilters DeviceList down
        // to the CompletedFailure entry.
        var all = viewModel.DeviceList.Select(d => d.LogStatus).ToList();
        viewModel.OnChangeToggleSwitchClicked.Execute(true);

        Assert.Equal(new[] { "ok", "ng" }, all);
        Assert.Equal(("ng", "detail"), (viewModel.DeviceList.Single().LogStatus, viewModel.DeviceList.Single().Detail));
    }
}
