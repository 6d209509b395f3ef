/*
 * Decides whether a camera passes the selected attribute filter and the group filter.
 */
using System.Linq;
namespace MultiCameraManagementApplication.Models.States
{
    public class FilterUtil
    {
        /// <summary>
        /// Enum fields and ModelName must match exactly. DeviceName, IPv4Address (checked against
        /// HostName) and Note are case-sensitive substring matches, so an empty filter text matches
        /// every camera. Categories not listed match everything.
        /// </summary>
        public static bool MatchFilter(Camera device, Filter filter)
        {
            switch (filter.SelectedFilter)
            {
                case FilterCategory.ModelName:
                    return device.ModelName.Equals(filter.ModelName);
                case FilterCategory.Category:
                    return device.Category.Equals(filter.Category);
                case FilterCategory.DeviceName:
                    return device.CameraName.Contains(filter.DeviceName);
                case FilterCategory.IPv4Address:
                    return device.HostName.Contains(filter.IPv4Address);
                case FilterCategory.DHCP:
                    return device.Dhcp.Equals(filter.DHCP);
                case FilterCategory.CameraStatus:
                    return device.State.Equals(filter.CameraStatus);
                case FilterCategory.VoiceInput:
                    return device.VoiceInput.Equals(filter.VoiceInput);
                case FilterCategory.Note:
                    return device.Remarks.Contains(filter.Note);
                // Only the exact isErrorExist text selects cameras with a non-empty last error
                // line and an unconfirmed error. Any other text, empty included, selects the
                // complement.
                case FilterCategory.IsError:
                    if (filter.IsError.Equals(Properties.Resources.isErrorExist))
                    {
                        return (!string.IsNullOrEmpty(device.ErrorLogLastLine)) && device.HasUnconfirmedErrorLog;
                    }
                    return (string.IsNullOrEmpty(device.ErrorLogLastLine)) || (!device.HasUnconfirmedErrorLog);
                case FilterCategory.FrameFrequency:
                    // The value is formatted in the current culture, so 59.94 becomes "59.94" or
                    // "59,94", and a filter of "59" matches either form.
                    return device.FrameFrequency.ToString().Contains(filter.FrameFrequency);
                default:
                    return true;
            }
        }

        public static bool MatchGroupFilter(Camera device, string groupName)
        {
            // No group name, or the all-devices name, matches every camera; otherwise the camera
            // must list the group exactly.
            if (string.IsNullOrEmpty(groupName) || groupName.Equals(Properties.Resources.allDevice))
            {
                return true;
            }
            return device.GroupList.Contains(groupName);
        }
    }
}
