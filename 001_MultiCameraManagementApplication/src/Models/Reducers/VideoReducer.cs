/*
 * Builds a new VideoState for each dispatched action from two reducers: one for the per-camera
 * Video list, wrapped in DetectChanged and tagged with a ChangeType naming the kind of change, and
 * one for the list of displayed MAC addresses. Video entries are matched by MAC address, and most
 * state updates swap in a freshly built Video through ReplaceVideo, which keeps the old camera
 * name when the new object has none. The append, reset-to-connecting and shrink helpers instead
 * change the list they are given in place and return that same list. Any action not matched leaves
 * the image list marked unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Models.Reducers
{
    public class VideoReducer
    {
        public static VideoReducer Instance { get; } = new();
        private VideoReducer()
        {
        }
        /// <summary>
        /// Called for every action, so it always returns a new VideoState object even when neither
        /// list changes.
        /// </summary>
        public static VideoState ReduceVideoState(VideoState current, IAction action) =>
            new()
            {
                ImageList = ReduceImageList(current.ImageList, action),
                DisplayingMacAddressList = 
                    ReduceDisplayingMacAddressList(current.DisplayingMacAddressList, action)
            };

        /// <summary>
        /// Arms are tried top to bottom, so an action that both implements IPollingFailedAction and
        /// matches a later arm is handled by the IPollingFailedAction arm. Closing the main window
        /// and clicking import both reset the list to empty with ChangeType.Initial.
        /// </summary>
        internal static DetectChanged<List<Video>> ReduceImageList(
            DetectChanged<List<Video>> current, IAction action) => action switch
            {
                ImageListInitializedAction => current.Changed(
                    UpdateToReconnectingFromList(current.Entity), 
                    ChangeType.ValueChanged),
                CameraAddedAction a => current.Changed(
                    AppendNewVideo(current.Entity, a), ChangeType.Increased),
                CameraListRestoredAction c => current.Changed(
                    RestoreImageList(c), ChangeType.Restored),
                ImageFetchedAction d => current.Changed(
                    UpdateVideo(current.Entity, d), ChangeType.Video),
                ImageFetchingAction e => current.Changed(
                    UpdateToFetchingVideo(current.Entity, e), ChangeType.ValueChanged),
                IPollingFailedAction f => current.Changed(
                    UpdateToUnconnected(current.Entity, f.MacAddress), ChangeType.ValueChanged),
                StandbyUpdatedAction g => current.Changed(
                    UpdateToStandby(current.Entity, g), ChangeType.ValueChanged),
                MainWindowClosingAction => current.Changed(
                    new List<Video>(), ChangeType.Initial),
                ImportButtonClickedAction => current.Changed(
                    new List<Video>(), ChangeType.Initial),
                ExecuteRemoveDeviceDirectedAction h => current.Changed(
                    ShrinkImageList(current.Entity, h.SelectedMacAddresses),
                    ChangeType.Decreased),
                AuthenticatioinRequiredAction i => current.Changed(
                    UpdateToUnconnected(current.Entity, i.MacAddress),
                    ChangeType.ValueChanged),
                UninititializedIdentifiedAction l => current.Changed(
                    UpdateToUnconnected(current.Entity, l.MacAddress),
                    ChangeType.ValueChanged),
                ConnectionFailedAction m => current.Changed(
                    UpdateToUnconnected(current.Entity, m.MacAddress),
                    ChangeType.ValueChanged),
                VideooUnconnectedAction n => current.Changed(
                    UpdateToUnconnectedDevices(current.Entity, n.MacAddressList),
                    ChangeType.ValueChanged),
                _ => current.Unchanged()
            };

        private static List<Video> AppendNewVideo(List<Video> current,
            CameraAddedAction action)
        {
            // There is no duplicate check, so adding a MAC already present gives two entries,
            // which later ReplaceVideo calls would both replace. State is not set and keeps the
            // Video default.
            current.Add(new Video
            {
                MacAddress = action.MacAddress,
                Image = null,
                CameraName = action.CameraName
            });
            return current;
        }

        /// <summary>
        /// Ignores the current list entirely; each restored camera starts with no image and the
        /// Restored state.
        /// </summary>
        private static List<Video> RestoreImageList(
            CameraListRestoredAction action) => action.RestoredVideo
            .Select(restored => new Video
            {
                MacAddress = restored.MacAddress,
                Image = null,
                State = FetchState.Restored,
                CameraName = restored.CameraName,
            }).ToList();

        /// <summary>
        /// Returns a new list in which entries with other MACs are the same objects as before. If
        /// no entry matches, target is dropped and the content is unchanged; if several match, each
        /// is replaced by the same target object.
        /// </summary>
        private static List<Video> ReplaceVideo(
            List<Video> current, string mac, Video target) =>
            current.Select(v =>
            {
                if (v.MacAddress != mac)
                {
                    return v;
                }
                // The update helpers that build a Video without a name rely on this line to keep
                // the existing entry's name instead of clearing it.
                target.CameraName ??= v.CameraName;
                return target;
            }).ToList();

        private static List<Video> UpdateToFetchingVideo(
            List<Video> current, ImageFetchingAction action)
        {
            System.Windows.Media.Imaging.BitmapImage? image = null;
            string name = string.Empty;
            // Carries over the last image and name while the state becomes Fetching. If the MAC is
            // not in the list, the Video built below is never placed, because ReplaceVideo finds
            // nothing to replace.
            Video? fetchedVideo = current.Find(c => c.MacAddress == action.MacAddress);
            
            if (fetchedVideo is not null)
            {
                image = fetchedVideo.Image;
                name = fetchedVideo.CameraName;
            }

            Video video = new()
            {
                MacAddress = action.MacAddress,
                Image = image,
                State = FetchState.Fetching,
                CameraName = name,
            };
            return ReplaceVideo(current, action.MacAddress, video);
        }

        private static List<Video> UpdateVideo(
            List<Video> current, ImageFetchedAction action)
        {
            // No camera name is set here; ReplaceVideo fills it from the old entry.
            Video video = new()
            {
                MacAddress = action.MacAddress,
                Image = action.Image,
                State = FetchState.Fetched
            };
            return ReplaceVideo(current, action.MacAddress, video);
        }

        private static List<Video> UpdateToUnconnected(
            List<Video> current, string mac)
        {
            // Clears the image as well as marking the camera Unconnected; the name is kept by
            // ReplaceVideo.
            Video video = new()
            {
                MacAddress = mac,
                Image = null,
                State = FetchState.Unconnected
            };
            return ReplaceVideo(current, mac, video);
        }

        private static List<Video> UpdateToReconnectingFromList(
            List<Video> current)
        {
            // Changes the existing Video objects themselves rather than copies, so every holder of
            // these objects sees the reset.
            current.ForEach(c =>
            {
                c.Image = null;
                c.State = FetchState.Connecting;
            });
            return current;
        }

        private static List<Video> UpdateToStandby(
            List<Video> current, StandbyUpdatedAction action)
        {
            // Idle maps to Connecting, not to an idle state. Any status outside the four listed
            // maps to Unconnected, and in that case the list is returned untouched below, although
            // the reducer still tags the change as ValueChanged.
            var state = action.StandbyStatus switch
            {
                Standby.Status.Standby => FetchState.Standby,
                Standby.Status.SwitchStandby => FetchState.SwitchStandby,
                Standby.Status.SwitchIdle => FetchState.SwitchIdle,
                Standby.Status.Idle => FetchState.Connecting,
                _ => FetchState.Unconnected
            };

            if (state != FetchState.Unconnected)
            {
                Video video = new()
                {
                    MacAddress = action.MacAddress,
                    Image = null,
                    State = state
                };
                return ReplaceVideo(current, action.MacAddress, video);
            }
            return current;
        }

        private static List<Video> ShrinkImageList(List<Video> current, IEnumerable<string> macAddresses)
        {
            // Removes at most one entry per MAC given. A MAC not in the list makes FirstOrDefault
            // return null, and removing null finds nothing, so the list is left as it was.
            foreach (var macAddress in macAddresses)
            {
                current.Remove(
                    current.Where(c => c.MacAddress == macAddress).FirstOrDefault()!);
            }
            return current;
        }

        /// <summary>
        /// Takes the action's list as the new value, replacing the old list wholesale rather than
        /// merging the two.
        /// </summary>
        private static List<string> ReduceDisplayingMacAddressList(
            List<string> current, IAction action) => action switch
            {
                UpdateMonitoredCameraAction a => a.MacAddresses,
                _ => current
            };

        private static List<Video> UpdateToUnconnectedDevices(
            List<Video> current, List<string> macAddressList)
        {
            // Runs one ReplaceVideo pass per MAC, each producing a new list. For example, with
            // cameras [A, B, C] and the list [A, C], A and C become Unconnected with no image
            // while B is kept, and a MAC not present changes nothing.
            macAddressList.ForEach(mac =>
            {
                Video video = new()
                {
                    MacAddress = mac,
                    Image = null,
                    State = FetchState.Unconnected
                };
                current = ReplaceVideo(current, mac, video);
            });
            return current;
        }
    }
}
