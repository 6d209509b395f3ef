/*
 * Round-trips the camera list and the application settings through the JSON file that export
 * writes and import reads. A store seeded with two cameras, a group, a sort, a custom order and a
 * 3x3 display is exported through the main window and its Import/Export dialog. The file is then
 * imported into a freshly created store. OpenedDialogs acts as the dialog service, and PickedFiles
 * answers every file dialog with the same path, so export and import use the same file.
 */
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using MultiCameraManagementApplication.ViewModels;
using Prism.Services.Dialogs;
using Redux;
using Xunit;

namespace MultiCameraManagementApplication.Tests;

public class ImportExportTests
{
    private readonly string _folder = Directory.CreateTempSubdirectory("import-export").FullName;

    /// <summary>
    /// The first camera carries the values the round trip checks: Connected, credentials, the group
    /// "stage" and IPv4. The ordered list runs opposite to the camera list, so the assertions can
    /// tell the two orders apart.
    /// </summary>
    private static IStore<State> StoreWithTwoDevicesInAGroup()
    {
        var store = TestStore.Create();
        var first = TestStore.Device("0080451A0001", 8081, CameraState.Connected);
        first.UserName = "admin";
        first.Password = "secret";
        first.GroupList = new List<string> { "stage" };
        first.IsIPv4 = true;
        store.Dispatch(new UserProfileRestoredAction
        {
            CameraList = new List<Camera> { first, TestStore.Device("0080451A0002", 8082) },
            CameraGroupList = new List<CameraGroup> { new() { GroupName = "stage" } },
            CameraManagementListSort = new ListSortInfomation { SortPath = "DeviceName" },
            OrderedMacAddressList = new List<string> { "0080451A0002", "0080451A0001" }
        });
        // D3x3 differs from the D2x2 that a new store starts with, which shows whether the
        // settings came across in an import.
        store.Dispatch(new ApplicationConfigRestoredAction
        {
            DisplayType = ImageDisplayType.D3x3,
            RegisteredDeviceListColumnOrderList = new List<ColumnDisplayOrder>(),
            DeviceItemVisibilityList = new VisibilityDeviceItem(),
            DeviceItemColomunWidthList = new ColoumnWidthDeviceItem()
        });
        return store;
    }

    // The main window with its Import…/Export… dialog, opened as the dialog service opens it.
    private static (MainWindowViewModel MainWindow, OpenedDialogs Dialogs) MainWindow(IStore<State> store, string file)
    {
        var dialogs = new OpenedDialogs();
        // Only the Import/Export dialog gets a view model. Other names, such as MessageDialog, are
        // only recorded in Shown.
        dialogs.ViewModels = name => name == "ImportExportDialog" ? new ImportExportDialogViewModel(store, new PickedFiles(file)) : null;
        return (new MainWindowViewModel(store, dialogs, new PickedFiles(file)), dialogs);
    }

    /// <summary>
    /// Sets both checkboxes, then raises IsCheckChanged so the execute command re-evaluates whether
    /// it may run. It then executes the command and reports whether the dialog asked to close.
    /// </summary>
    private static bool Execute(OpenedDialogs dialogs, bool cameraList = true, bool applicationConfig = true)
    {
        var dialog = (ImportExportDialogViewModel)dialogs.Opened.Single();
        var closed = false;
        dialog.RequestClose += _ => closed = true;
        dialog.IncludeCameraList = cameraList;
        dialog.IncludeApplicationConfig = applicationConfig;
        dialog.IsCheckChanged.Execute();
        dialog.OnExecuteButtonClicked.Execute();
        return closed;
    }

    [Fact]
    public void ExportedSettingsImportIntoAnotherStart()
    {
        var file = Path.Combine(_folder, "export.json");
        var source = StoreWithTwoDevicesInAGroup();
        var (exporter, exportDialogs) = MainWindow(source, file);

        exporter.OnExportClicked.Execute();
        Assert.True(Execute(exportDialogs));
        Assert.True(source.GetState().ApplicationState.DoesExportSuccess.Entity);

        var target = TestStore.Create();
        var (importer, importDialogs) = MainWindow(target, file);
        importer.OnImportClicked.Execute();
        Assert.Equal(ImportExportDialogViewModel.ImportExportType.Import, importDialogs.Shown.Single().Parameters.GetValue<ImportExportDialogViewModel.ImportExportType>("type"));
        Assert.True(Execute(importDialogs));

        var state = target.GetState().ApplicationState;
        Assert.Equal(ImportStatus.Done, state.ImportConfig.Entity.Status);
        // The rows come out in camera-list order, while the restored OrderedMacAddressList keeps
        // the reversed order it was exported with.
        Assert.Equal(new[] { "0080451A0001", "0080451A0002" }, importer.DeviceList.Select(d => d.MacAddressEntity));
        var first = state.RegisteredDeviceList.Entity[0];
        // The password "secret" survives the round trip. PortNo is a uint, hence 8081u.
        Assert.Equal(("admin", "secret", 8081u, "stage", true), (first.UserName, first.Password, first.PortNo, first.GroupList.Single(), first.IsIPv4));
        Assert.Equal("stage", state.CameraGroupList.Entity.Single().GroupName);
        Assert.Equal(new[] { "0080451A0002", "0080451A0001" }, state.OrderedMacAddressList.Entity);
        Assert.Equal("DeviceName", state.RegisteredDeviceListSort.SortPath);
        Assert.Equal(ImageDisplayType.D3x3, state.DisplayType.Entity);
    }

    [Fact]
    public void ImportingOnlyTheDeviceListKeepsTheSettings()
    {
        var file = Path.Combine(_folder, "export.json");
        // Exports by dispatching the action directly, without the main window or the dialog.
        StoreWithTwoDevicesInAGroup().Dispatch(new ExportButtonClickedAction { FilePath = file, DoesSaveCameraList = true, DoesSaveApplicationConfig = true });
        var target = TestStore.Create();
        var (importer, dialogs) = MainWindow(target, file);

        importer.OnImportClicked.Execute();
        Execute(dialogs, applicationConfig: false);

        Assert.Equal(2, target.GetState().ApplicationState.RegisteredDeviceList.Entity.Count);
        // With the application settings unticked, the display stays at the D2x2 default instead of
        // the exported D3x3.
        Assert.Equal(ImageDisplayType.D2x2, target.GetState().ApplicationState.DisplayType.Entity);
    }

    [Fact]
    public void ExecuteNeedsAtLeastOnePart()
    {
        var dialog = new ImportExportDialogViewModel(TestStore.Create(), new PickedFiles());
        dialog.OnDialogOpened(new DialogParameters { { "type", ImportExportDialogViewModel.ImportExportType.Export } });

        dialog.IncludeCameraList = false;
        dialog.IncludeApplicationConfig = false;
        dialog.IsCheckChanged.Execute();

        // With neither part ticked, Execute cannot run.
        Assert.False(dialog.OnExecuteButtonClicked.CanExecute());
    }

    /// <summary>
    /// The second input is valid JSON, but its DisplayType holds a value the import refuses.
    /// </summary>
    [Theory]
    [InlineData("{ not json")]
    [InlineData("{\"ExistApplicationConfig\":true,\"ExistCameraList\":false,\"ApplicationConfig\":{\"DisplayType\":42}}")]
    public void RejectedFileLeavesTheStateAndSaysSo(string content)
    {
        var file = Path.Combine(_folder, "import.json");
        File.WriteAllText(file, content);
        var store = StoreWithTwoDevicesInAGroup();
        var before = store.GetState().ApplicationState;
        var (importer, dialogs) = MainWindow(store, file);

        // The file is read when Import is clicked. A rejected file produces only the message
        // dialog, and the Import/Export dialog never opens.
        importer.OnImportClicked.Execute();

        var state = store.GetState().ApplicationState;
        // Assert.Same checks that the state still holds the very same list and import objects, so
        // no action has replaced them.
        Assert.Same(before.RegisteredDeviceList.Entity, state.RegisteredDeviceList.Entity);
        Assert.Same(before.ImportConfig.Entity, state.ImportConfig.Entity);
        Assert.Equal(ImageDisplayType.D3x3, state.DisplayType.Entity);
        var (name, parameters) = Assert.Single(dialogs.Shown);
        Assert.Equal(("MessageDialog", Properties.Resources.err_failedLoadFile), (name, parameters.GetValue<string>("message")));
    }

    [Fact]
    public void ExportToAFolderThatCannotBeWrittenSaysSo()
    {
        // A plain file named "file" is used as a folder in the export path, so writing beneath it
        // fails.
        var blocker = Path.Combine(_folder, "file");
        File.WriteAllText(blocker, "");
        var store = StoreWithTwoDevicesInAGroup();

        store.Dispatch(new ExportButtonClickedAction { FilePath = Path.Combine(blocker, "export.json"), DoesSaveCameraList = true });

        Assert.False(store.GetState().ApplicationState.DoesExportSuccess.Entity);
        Assert.Equal(Properties.Resources.err_failedSaveFile, store.GetState().ApplicationState.Message.Entity.Sentence);
    }
}
