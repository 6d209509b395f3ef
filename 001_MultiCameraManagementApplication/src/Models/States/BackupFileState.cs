/*
 * Tracks a backup's status with its target MAC address list and file name list, both initially
 * null.
 */
using System.Collections.Generic;
namespace MultiCameraManagementApplication.Models.States
{
    public class BackupFileState
    {
        public BackupFileStatus Status { get; set; }

        public List<string> TargetMacAddressList { get; set; }

        public List<string> FileName { get; set; }
    }
}
