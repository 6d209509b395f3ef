/*
 * Covers what the main window does when it opens and closes. OnClosing writes the cameras and
 * settings to DeviceList.json and ApplicationConfig.json, and OnLoaded on a new store reads them
 * back. FileIO keeps these files under LocalApplicationData, which TestStore points at a temporary
 * folder when the module initializes. Tests run one after another, so all of them share those
 * files. The tests also check that rows track the device list, that failures open a message dialog
 * and that address links open the device page.
 */
using System.ComponentModel;
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using MultiCameraManagementApplication.ViewModels;
using Xunit;

namespace MultiCameraManagementApplication.Tests;

public class StartupTests
{
    private static string SettingsFolder =>
        Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\ExampleVendor\MultiCameraManagementApplication\";

    [Fact]
    public void DevicesAndSettingsSavedOnClosingComeBackOnTheNextStart()
    {
        var store = TestStore.Create();
        var camera = TestStore.Device("0080451A2B3C", 8080, CameraState.Connected);
        camera.UserName = "admin";
        // A password with a symbol and a space checks that the password comes back unchanged after
        // the restart.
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
        new MainWindowViewModel(store, new OpenedDialogs(), new PickedFiles()).OnClosing();

        // The saved file must not contain the password as it was typed.
        Assert.DoesNotContain("p@ss word", File.ReadAllText(SettingsFolder + "DeviceList.json"));

        // A new store stands for the next start, and OnLoaded fills it from the saved files.
        var restarted = TestStore.Create();
        var mainWindow = new MainWindowViewModel(restarted, new OpenedDialogs(), new PickedFiles());
        mainWindow.OnLoaded();

        var row = Assert.Single(mainWindow.DeviceList);
        // The row shows the MAC address as colon-separated lowercase pairs, so 0080451A2B3C
        // becomes 00:80:45:1a:2b:3c.
        Assert.Equal(("00:80:45:1a:2b:3c", "camera-0080451A2B3C", "127.0.0.1"), (row.MacAddress, row.DeviceName, row.IPv4Address));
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
        // Restoring the profile also creates an image entry for the camera in VideoState.
        Assert.Equal(camera.MacAddress, restarted.GetState().VideoState.ImageList.Entity.Single().MacAddress);
    }

    [Fact]
    public void FirstStartWithoutFilesKeepsTheDefaults()
    {
        // File.Delete does nothing when the file is absent, so these lines work whether or not an
        // earlier test saved files.
        File.Delete(SettingsFolder + "DeviceList.json");
        File.Delete(SettingsFolder + "ApplicationConfig.json");
        var store = TestStore.Create();

        new MainWindowViewModel(store, new OpenedDialogs(), new PickedFiles()).OnLoaded();

        var state = store.GetState().ApplicationState;
        Assert.Empty(state.RegisteredDeviceList.Entity);
        Assert.False(state.IsUserProfileRestored.Entity);
        Assert.Equal(ImageDisplayType.D2x2, state.DisplayType.Entity);
        // A first start still gets a full default column order of 22 entries.
        Assert.Equal(22, state.RegisteredDeviceListColumnOrderList.Entity.Count);
    }

    [Fact]
    public void RowsFollowTheDeviceListAndTheirSelectionAndFailuresReachTheUser()
    {
        var store = TestStore.Create();
        var dialogs = new OpenedDialogs();
        // The main window exists before any camera is registered, so its rows must follow later
        // store updates.
        var mainWindow = new MainWindowViewModel(store, dialogs, new PickedFiles());
        TestStore.Register(store, TestStore.Device("0080451A0001", 80), TestStore.Device("0080451A0002", 80));
        var first = mainWindow.DeviceList[0];

        mainWindow.OnDeviceSelectionChanged.Execute(new List<ObservableGroupDevice> { mainWindow.DeviceList[1] });
        // Registering again with only 0002 replaces the device list. The selected 0002 stays
        // selected, and the row object for 0001 is dropped.
        TestStore.Register(store, TestStore.Device("0080451A0002", 80));
        store.Dispatch(new OnFailureAction { Message = new Message { Sentence = "broken", MessageType = MessageType.Warning } });

        Assert.Equal("0080451A0002", store.GetState().ApplicationState.SelectedDeviceMacAddressList.Entity.Single());
        Assert.Equal("0080451A0002", mainWindow.DeviceList.Single().MacAddressEntity);
        Assert.DoesNotContain(first, mainWindow.DeviceList);
        var (name, parameters) = Assert.Single(dialogs.Shown);
        Assert.Equal(("MessageDialog", "broken", MessageType.Warning), (name, parameters.GetValue<string>("message"), parameters.GetValue<MessageType>("message-type")));
    }

    [Theory]
    [InlineData(false, 80, "http://127.0.0.1:80")]
    [InlineData(true, 8443, "https://127.0.0.1:8443")]
    public void AddressLinkOpensTheDevicePage(bool isSsl, int port, string expected)
    {
        var process = new RecordingProcess();
        var store = TestStore.Create(process);
        var device = TestStore.Device("0080451A0001", port);
        device.IsSsl = isSsl;
        var row = new ObservableGroupDevice(store, device);

        row.OnAddressClicked.Execute(new Uri(device.HostName, UriKind.Relative));

        Assert.Equal(expected, Assert.Single(process.Started));
    }
}
