/*
 * Bundles the registered cameras, camera groups, list sort setting and a MAC-address ordering.
 * Every collection and the sort info start non-null and empty.
 */
using MultiCameraManagementApplication.Models.States;
using System.Collections.Generic;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class CameraList
    {
        public List<CameraInfomation> Cameras { get; set; } = new List<CameraInfomation>();
        public List<CameraGroupInfo> CameraGroupList { get; set; } = new List<CameraGroupInfo>();
        public ListSortInfomation RegisteredDeviceListSort { get; set; } = new ListSortInfomation();
        public List<string> OrderedMacAddressList { get; set; } = new List<string>();
    }
}
