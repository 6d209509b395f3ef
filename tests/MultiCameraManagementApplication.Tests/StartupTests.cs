using System.ComponentModel;
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.Middlewares;
using MultiCameraManagementApplication.Models.States;
using Xunit;

namespace MultiCameraManagementApplication.Tests;

public class StartupTests
{
    private static string SettingsFolder =>
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\ExampleVendor\MultiCameraManagementApplication\";

    [Fact]
    public void SavedDeviceListAndSettingsComeBackOnTheNextStart()
    {
        var store = TestStore.Create();
        var camera = TestStore.Device("0080451A2B3C", 8080, CameraState.Connected);
        camera.UserName = "admin";
        camera.Password = "p@ss word";
        camera.IsSsl = true;
        camera.GroupList = new List<string> { "stage" };
        camera.Remarks = "left side";
        store.Dispatch(new UserProfileRestoredAction
        {
            CameraList = new List<Camera> { camera },
            CameraGroupList = new List<CameraGroup> { new() { GroupName = "stage" } },
            CameraManagementListSort = new ListSortInfomation { SortPath = "ModelName", SortDirection = ListSortDirection.Descending },
            OrderedMacAddressList = new List<string> { camera.MacAddress }
        });
        store.Dispatch(new ApplicationConfigRestoredAction
        {
            DisplayType = ImageDisplayType.D3x3,
            CameraListAreaVisibility = false,
            RegisteredDeviceListColumnOrderList = new List<ColumnDisplayOrder> { new() { Column = DeviceListColmun.Note, SortNumber = 0 } },
            DeviceItemVisibilityList = new VisibilityDeviceItem { IsModelName = false },
            DeviceItemColomunWidthList = new ColoumnWidthDeviceItem { ModelNameColumnWidth = 99 }
        });
        store.Dispatch(new MainWindowClosingAction());

        var saved = File.ReadAllText(SettingsFolder + "DeviceList.json");
        Assert.DoesNotContain("p@ss word", saved);

        var restarted = TestStore.Create();
        restarted.Dispatch(new MainWindowLoadedAction());

        var state = restarted.GetState().ApplicationState;
        var restored = Assert.Single(state.RegisteredDeviceList.Entity);
        Assert.Equal(("0080451A2B3C", "admin", "p@ss word", true, 8080u), (restored.MacAddress, restored.UserName, restored.Password, restored.IsSsl, restored.PortNo));
        Assert.Equal((CameraState.Connected, "left side", "stage"), (restored.State, restored.Remarks, restored.GroupList.Single()));
        Assert.Equal("stage", state.CameraGroupList.Entity.Single().GroupName);
        Assert.Equal(("ModelName", ListSortDirection.Descending), (state.RegisteredDeviceListSort.SortPath, state.RegisteredDeviceListSort.SortDirection));
        Assert.Equal(camera.MacAddress, state.OrderedMacAddressList.Entity.Single());
        Assert.Equal((ImageDisplayType.D3x3, false), (state.DisplayType.Entity, state.CameraListAreaVisibility.Entity));
        Assert.Equal(DeviceListColmun.Note, state.RegisteredDeviceListColumnOrderList.Entity.Single().Column);
        Assert.False(state.DeviceItemVisibilityList.IsModelName);
        Assert.Equal(99, state.DeviceItemColomunWidth.Entity.ModelNameColumnWidth);
        Assert.Equal(camera.MacAddress, restarted.GetState().VideoState.ImageList.Entity.Single().MacAddress);
    }

    [Fact]
    public void FirstStartWithoutFilesKeepsTheDefaults()
    {
        File.Delete(SettingsFolder + "DeviceList.json");
        File.Delete(SettingsFolder + "ApplicationConfig.json");
        var store = TestStore.Create();

        store.Dispatch(new MainWindowLoadedAction());

        var state = store.GetState().ApplicationState;
        Assert.Empty(state.RegisteredDeviceList.Entity);
        Assert.False(state.IsUserProfileRestored.Entity);
        Assert.Equal(ImageDisplayType.D2x2, state.DisplayType.Entity);
        Assert.Equal(22, state.RegisteredDeviceListColumnOrderList.Entity.Count);
    }

    [Theory]
    [InlineData(false, "http://127.0.0.1:80")]
    [InlineData(true, "https://127.0.0.1:443")]
    public void AddressLinkOpensTheDevicePage(bool isSsl, string expected)
    {
        var process = new RecordingProcess();
        var store = TestStore.Create(process);

        store.Dispatch(new HyperLinkClickedAction { Host = "127.0.0.1", IsSsl = isSsl, PortNo = isSsl ? "443" : "80" });

        Assert.Equal(expected, Assert.Single(process.Started));
    }
}
