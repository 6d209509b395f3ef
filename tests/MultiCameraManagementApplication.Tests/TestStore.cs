using System.Runtime.CompilerServices;
using MultiCameraManagementApplication.Interactions;
using MultiCameraManagementApplication.Models;
using MultiCameraManagementApplication.Models.Middlewares;
using MultiCameraManagementApplication.Models.States;
using Prism.Services.Dialogs;
using Redux;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MultiCameraManagementApplication.Tests;

/// <summary>
/// The store as App.RegisterTypes builds it, and the devices the tests put in it.
/// </summary>
public static class TestStore
{
    /// <summary>
    /// Runs once when the test assembly loads, before any test can reach FileIO, so every test
    /// writes into one new temporary folder instead of the user's data.
    /// </summary>
    [ModuleInitializer]
    internal static void KeepFilesInTemporaryFolder()
    {
        // FileIO keeps its files under LocalApplicationData, which is XDG_DATA_HOME on Linux.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("mcma-tests").FullName);
    }

    /// <summary>
    /// Without a process runner, a RecordingProcess is used, so tests only record the URIs and
    /// paths instead of starting anything.
    /// </summary>
    public static IStore<State> Create(IExecuteProcess executeProcess = null) =>
        StoreFactory.Create(FileIO.Instance, executeProcess ?? new RecordingProcess(), new CameraProtocolFactory(), new MonitorAliveInformation());

    public static void WaitUntil(Func<bool> condition)
    {
        // Polls every 20 ms for up to 20 seconds. The condition is checked first, so a state that
        // already matches returns at once.
        var deadline = DateTime.Now.AddSeconds(20);
        while (!condition())
        {
            if (DateTime.Now > deadline)
            {
                throw new TimeoutException("The state did not reach the expected value.");
            }
            Thread.Sleep(20);
        }
    }

    /// <summary>
    /// The port is cast to uint, so a negative port wraps to a large value.
    /// </summary>
    public static Camera Device(string mac, int port, CameraState state = CameraState.AuthenticationRequired) => new()
    {
        MacAddress = mac,
        HostName = "127.0.0.1",
        PortNo = (uint)port,
        CameraName = "camera-" + mac,
        ModelName = "AW-TEST",
        State = state
    };

    /// <summary>
    /// Restores a profile holding only these devices, with no groups and no saved order.
    /// </summary>
    public static void Register(IStore<State> store, params Camera[] devices) =>
        store.Dispatch(new Actions.UserProfileRestoredAction
        {
            CameraList = devices.ToList(),
            CameraGroupList = new List<CameraGroup>(),
            CameraManagementListSort = new ListSortInfomation(),
            OrderedMacAddressList = new List<string>()
        });
}

public class RecordingProcess : IExecuteProcess
{
    public List<string> Started { get; } = new();

    public void StartProcess(string uri) => Started.Add(uri);

    public void StartProcessFilePath(string filepath) => Started.Add(filepath);
}

/// <summary>
/// The user picking files in the open and save dialogs.
/// </summary>
public class PickedFiles : ICommonFileDialogService
{
    private readonly string[] _files;

    public PickedFiles(params string[] files) => _files = files;

    public bool ShowDialog(ICommonFileDialogSettings settings)
    {
        // Always accepts the dialog. It needs at least one file, or indexing the first one throws.
        settings.FileName = _files[0];
        settings.FileNames = _files;
        return true;
    }

    /// <summary>
    /// The folder dialog always reports a cancel.
    /// </summary>
    public bool ShowDialogForOpenFolder(ICommonFileDialogSettings settings) => false;
}

/// <summary>
/// Records the dialogs asked for, and opens them as the dialog service does: the handler creates the view model
/// registered under the name and hands it the parameters.
/// </summary>
public class OpenedDialogs : IDialogService
{
    public List<(string Name, IDialogParameters Parameters)> Shown { get; } = new();

    public Func<string, IDialogAware> ViewModels { get; set; } = _ => null;

    public List<IDialogAware> Opened { get; } = new();

    public void ShowDialog(string name, IDialogParameters parameters, Action<IDialogResult> callback)
    {
        Shown.Add((name, parameters));
        // With the default factory nothing is opened, and the request is only recorded.
        var viewModel = ViewModels(name);
        if (viewModel != null)
        {
            Opened.Add(viewModel);
            viewModel.OnDialogOpened(parameters);
        }
    }
}
