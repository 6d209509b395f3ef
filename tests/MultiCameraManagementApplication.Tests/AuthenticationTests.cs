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

    private ApplicationState Authenticate(string password)
    {
        var store = TestStore.Create();
        store.Dispatch(new UserProfileRestoredAction
        {
            CameraList = new List<Camera> { TestStore.Device("0080451A0101", _port) },
            CameraGroupList = new List<CameraGroup>(),
            CameraManagementListSort = new ListSortInfomation(),
            OrderedMacAddressList = new List<string>()
        });

        store.Dispatch(new AuthenticationDialogConnectButtonClickedAction { TargetMacAddressList = new List<string> { "0080451A0101" }, UserName = "admin", Password = password });

        TestStore.WaitUntil(() => store.GetState().ApplicationState.ApplicationLogList.Count == 1);
        return store.GetState().ApplicationState;
    }

    [Fact]
    public void RightCredentialsConnectTheDeviceAndKeepThem()
    {
        var state = Authenticate("right-pass");

        var device = state.RegisteredDeviceList.Entity.Single();
        Assert.Equal((CameraState.Connected, "admin", "right-pass"), (device.State, device.UserName, device.Password));
        var log = state.ApplicationLogList.Single();
        Assert.Equal((Properties.Resources.successUserAuthentication, ApplicationLog.AppliLogType.Succcess, FunctionName.UserAuthentication), (log.Status, log.LogType, log.FunctionName));
    }

    [Fact]
    public void WrongCredentialsLeaveTheDeviceRequiringAuthentication()
    {
        var state = Authenticate("wrong-pass");

        var device = state.RegisteredDeviceList.Entity.Single();
        Assert.Equal((CameraState.AuthenticationRequired, ""), (device.State, device.Password));
        var log = state.ApplicationLogList.Single();
        Assert.Equal((Properties.Resources.failUserAuthentication, ApplicationLog.AppliLogType.Error), (log.Status, log.LogType));
    }

    [Fact]
    public void DeviceThatDoesNotAnswerFailsToConnect()
    {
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
        var all = viewModel.DeviceList.Select(d => d.LogStatus).ToList();
        viewModel.OnChangeToggleSwitchClicked.Execute(true);

        Assert.Equal(new[] { "ok", "ng" }, all);
        Assert.Equal(("ng", "detail"), (viewModel.DeviceList.Single().LogStatus, viewModel.DeviceList.Single().Detail));
    }
}
