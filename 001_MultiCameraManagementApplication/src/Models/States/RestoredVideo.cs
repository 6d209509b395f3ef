/*
 * Pairs a camera's MAC address with its name.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public class RestoredVideo
    {
        public string MacAddress { get; set; }

        public string CameraName { get; set; }
    }
}
