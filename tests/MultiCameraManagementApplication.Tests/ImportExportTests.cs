using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using Redux;
using Xunit;

namespace MultiCameraManagementApplication.Tests;

public class ImportExportTests
{
    private static IStore<State> StoreWithTwoDevicesInAGroup()
    {
        var store = TestStore.Create();
        var first = TestStore.Device("0080451A0001", 8081, CameraState.Connected);
        first.UserName = "admin";
        first.Password = "secret";
        first.GroupList = new List<string> { "stage" };
        store.Dispatch(new UserProfileRestoredAction
        {
            CameraList = new List<Camera> { first, TestStore.Device("0080451A0002", 8082) },
            CameraGroupList = new List<CameraGroup> { new() { GroupName = "stage" } },
            CameraManagementListSort = new ListSortInfomation { SortPath = "DeviceName" },
            OrderedMacAddressList = new List<string> { "0080451A0002", "0080451A0001" }
        });
        store.Dispatch(new ApplicationConfigRestoredAction
        {
            DisplayType = ImageDisplayType.D3x3,
            RegisteredDeviceListColumnOrderList = new List<ColumnDisplayOrder>(),
            DeviceItemVisibilityList = new VisibilityDeviceItem(),
            DeviceItemColomunWidthList = new ColoumnWidthDeviceItem()
        });
        return store;
    }

    // What ImportExportDialogViewModel does: Import clicked, and on Ready the parts that were chosen.
    private static void Import(IStore<State> store, string path, bool cameraList, bool applicationConfig)
    {
        store.Dispatch(new ImportFileSelectedAction { SelectedFilePath = path });
        Assert.Equal(ImportStatus.None, store.GetState().ApplicationState.ImportConfig.Entity.Status);
        store.Dispatch(new ImportButtonClickedAction { DoesImportCameraList = cameraList, DoesImportApplicationConfig = applicationConfig });
        Assert.Equal(ImportStatus.Ready, store.GetState().ApplicationState.ImportConfig.Entity.Status);
        store.Dispatch(new ImportConfigReadyAction { DoesImportCameraList = cameraList, DoesImportApplicationConfig = applicationConfig });
    }

    [Fact]
    public void ExportedSettingsImportIntoAnotherStore()
    {
        var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "export.json");
        var source = StoreWithTwoDevicesInAGroup();

        source.Dispatch(new ExportButtonClickedAction { FilePath = path, DoesSaveCameraList = true, DoesSaveApplicationConfig = true });
        Assert.True(source.GetState().ApplicationState.DoesExportSuccess.Entity);

        var target = TestStore.Create();
        Import(target, path, true, true);

        var state = target.GetState().ApplicationState;
        Assert.Equal(ImportStatus.Done, state.ImportConfig.Entity.Status);
        Assert.Equal(new[] { "0080451A0001", "0080451A0002" }, state.RegisteredDeviceList.Entity.Select(c => c.MacAddress));
        var first = state.RegisteredDeviceList.Entity[0];
        Assert.Equal(("admin", "secret", 8081u, "stage"), (first.UserName, first.Password, first.PortNo, first.GroupList.Single()));
        Assert.Equal("stage", state.CameraGroupList.Entity.Single().GroupName);
        Assert.Equal(new[] { "0080451A0002", "0080451A0001" }, state.OrderedMacAddressList.Entity);
        Assert.Equal("DeviceName", state.RegisteredDeviceListSort.SortPath);
        Assert.Equal(ImageDisplayType.D3x3, state.DisplayType.Entity);
    }

    [Fact]
    public void ImportingOnlyTheDeviceListKeepsTheSettings()
    {
        var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "export.json");
        StoreWithTwoDevicesInAGroup().Dispatch(new ExportButtonClickedAction { FilePath = path, DoesSaveCameraList = true, DoesSaveApplicationConfig = true });
        var target = TestStore.Create();

        Import(target, path, true, false);

        Assert.Equal(2, target.GetState().ApplicationState.RegisteredDeviceList.Entity.Count);
        Assert.Equal(ImageDisplayType.D2x2, target.GetState().ApplicationState.DisplayType.Entity);
    }

    [Theory]
    [InlineData("{ not json")]
    [InlineData("{\"ExistApplicationConfig\":true,\"ExistCameraList\":false,\"ApplicationConfig\":{\"DisplayType\":42}}")]
    public void RejectedFileLeavesTheStateAndSaysSo(string content)
    {
        var path = Path.Combine(Directory.CreateTempSubdirectory().FullName, "import.json");
        File.WriteAllText(path, content);
        var store = StoreWithTwoDevicesInAGroup();
        var before = store.GetState().ApplicationState;

        store.Dispatch(new ImportFileSelectedAction { SelectedFilePath = path });

        var state = store.GetState().ApplicationState;
        Assert.Same(before.RegisteredDeviceList.Entity, state.RegisteredDeviceList.Entity);
        Assert.Same(before.ImportConfig.Entity, state.ImportConfig.Entity);
        Assert.Equal(ImageDisplayType.D3x3, state.DisplayType.Entity);
        Assert.Equal(Properties.Resources.err_failedLoadFile, state.Message.Entity.Sentence);
    }

    [Fact]
    public void ExportToAFolderThatCannotBeWrittenSaysSo()
    {
        var blocker = Path.Combine(Directory.CreateTempSubdirectory().FullName, "file");
        File.WriteAllText(blocker, "");
        var store = StoreWithTwoDevicesInAGroup();

        store.Dispatch(new ExportButtonClickedAction { FilePath = Path.Combine(blocker, "export.json"), DoesSaveCameraList = true });

        Assert.False(store.GetState().ApplicationState.DoesExportSuccess.Entity);
        Assert.Equal(Properties.Resources.err_failedSaveFile, store.GetState().ApplicationState.Message.Entity.Sentence);
    }
}
