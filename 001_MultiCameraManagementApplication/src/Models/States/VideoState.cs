/*
 * Holds per-camera video entries, each pairing a camera name and MAC address with an image, a
 * deletion flag and a fetch state.
 */
using System.Collections.Generic;
using System.Windows.Media.Imaging;

namespace MultiCameraManagementApplication.Models.States
{
    public class Video
    {
        public string? CameraName { get; set; }
        public string? MacAddress { get; set; }
        public BitmapImage? Image { get; set; }
        public bool IsDeleted { get; set; }
        public FetchState? State { get; set; }
    }

    public class VideoState
    {
        /// <summary>
        /// Entity starts as an empty list, not null.
        /// </summary>
        public DetectChanged<List<Video>> ImageList { get; set; } = new DetectChanged<List<Video>> { Entity = new List<Video>() };
        public List<string> DisplayingMacAddressList { get; set; } = new List<string>();
    }
}
