using System.Runtime.CompilerServices;
using MultiCameraManagementApplication.Models;
using MultiCameraManagementApplication.Models.Middlewares;
using MultiCameraManagementApplication.Models.States;
using Redux;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MultiCameraManagementApplication.Tests;

/// <summary>
/// The store as App.RegisterTypes builds it, with a process starter that records what it was asked to open.
/// </summary>
public static class TestStore
{
    [ModuleInitializer]
    internal static void KeepFilesInTemporaryFolder()
    {
        // FileIO keeps its files under LocalApplicationData, which is XDG_DATA_HOME on Linux.
        Environment.SetEnvironmentVariable("XDG_DATA_HOME", Directory.CreateTempSubdirectory("mcma-tests").FullName);
    }

    public static IStore<State> Create(IExecuteProcess executeProcess = null) =>
        StoreFactory.Create(FileIO.Instance, executeProcess ?? new RecordingProcess(), new CameraProtocolFactory(), new MonitorAliveInformation());

    public static void WaitUntil(Func<bool> condition)
    {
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

    public static Camera Device(string mac, int port, CameraState state = CameraState.AuthenticationRequired) => new()
    {
        MacAddress = mac,
        HostName = "127.0.0.1",
        PortNo = (uint)port,
        CameraName = "camera-" + mac,
        ModelName = "AW-TEST",
        State = state
    };
}

public class RecordingProcess : IExecuteProcess
{
    public List<string> Started { get; } = new();

    public void StartProcess(string uri) => Started.Add(uri);

    public void StartProcessFilePath(string filepath) => Started.Add(filepath);
}
