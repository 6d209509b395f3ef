/*
 * Drives a fresh test store through camera actions and checks that the video state's image list
 * grows, shrinks and keeps its remaining entry as fetch, standby and failure actions arrive.
 */
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using Xunit;

namespace MultiCameraManagementApplication.Tests;

public class VideoReducerTests
{
    [Fact]
    public void ImageListFollowsAddedRemovedAndFailingDevices()
    {
        var store = TestStore.Create();

        store.Dispatch(new CameraAddedAction { MacAddress = "001122334455", CameraName = "front" });
        store.Dispatch(new CameraAddedAction { MacAddress = "001122334466", CameraName = "back" });
        // After two adds, the latest change is reported as an increase.
        Assert.Equal(ChangeType.Increased, store.GetState().VideoState.ImageList.ChangeType);
        // Removing one of two cameras flips the change type to a decrease and leaves only "back".
        store.Dispatch(new ExecuteRemoveDeviceDirectedAction { SelectedMacAddresses = new[] { "001122334455" } });
        Assert.Equal(ChangeType.Decreased, store.GetState().VideoState.ImageList.ChangeType);
        store.Dispatch(new ImageFetchedAction { MacAddress = "001122334466" });
        Assert.Equal("back", store.GetState().VideoState.ImageList.Entity.Single().CameraName);
        store.Dispatch(new StandbyUpdatedAction { MacAddress = "001122334466", StandbyStatus = Standby.Status.Standby });
        Assert.Equal("back", store.GetState().VideoState.ImageList.Entity.Single().CameraName);
        // A failed connection keeps the entry and its name but marks it Unconnected.
        store.Dispatch(new ConnectionFailedAction { MacAddress = "001122334466" });

        var video = Assert.Single(store.GetState().VideoState.ImageList.Entity);
        Assert.Equal(("001122334466", FetchState.Unconnected, "back"), (video.MacAddress, video.State, video.CameraName));
    }
}
