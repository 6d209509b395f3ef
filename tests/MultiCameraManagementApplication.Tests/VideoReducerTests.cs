using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using Xunit;

namespace MultiCameraManagementApplication.Tests;

public class VideoReducerTests
{
    [Fact]
    public void AddedCameraAppearsInTheImageListAndRemovedOneLeavesIt()
    {
        var store = TestStore.Create();

        store.Dispatch(new CameraAddedAction { MacAddress = "001122334455", CameraName = "front" });
        store.Dispatch(new CameraAddedAction { MacAddress = "001122334466", CameraName = "back" });
        var added = store.GetState().VideoState.ImageList;
        store.Dispatch(new ExecuteRemoveDeviceDirectedAction { SelectedMacAddresses = new[] { "001122334455" } });

        Assert.Equal(ChangeType.Increased, added.ChangeType);
        var video = Assert.Single(store.GetState().VideoState.ImageList.Entity);
        Assert.Equal(("001122334466", "back"), (video.MacAddress, video.CameraName));
        Assert.Equal(ChangeType.Decreased, store.GetState().VideoState.ImageList.ChangeType);
    }
}
