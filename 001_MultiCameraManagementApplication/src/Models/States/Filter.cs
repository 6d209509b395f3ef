/*
 * Holds the selected filter category and a value to match for each category;
 * FilterUtil.MatchFilter reads only the field for SelectedFilter. Text fields default to empty,
 * and IsError holds text that is compared with a resource string.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public class Filter
    {
        public FilterCategory SelectedFilter { get; set; }

        public string ModelName { get; set; } = string.Empty;

        public EquipmentCategoryType Category { get; set; }

        public string DeviceName { get; set; } = string.Empty;

        public string IPv4Address { get; set; } = string.Empty;

        public DhcpType DHCP { get; set; }

        public CameraState CameraStatus { get; set; }

        public VoiceInputType VoiceInput { get; set; }

        public string Note { get; set; } = string.Empty;

        public string IsError { get; set; } = string.Empty;

        public string FrameFrequency { get; set; } = string.Empty;
    }

}
