/*
 * Describes one firmware file: its status, file name, version and hardware ID, and whether it was
 * just added, which defaults to true.
 */
namespace MultiCameraManagementApplication.Models.States
{
    public class FirmwareFileInfo
    {
        public FirmwareFileStatus Status { get; set; }

        public string FileName { get; set; } = string.Empty;

        public string Version { get; set; } = string.Empty;

        public string Hwid { get; set; } = string.Empty;

        public bool IsAddedNow { get; set; } = true;

        /// <summary>
        /// Two files are equal only when all five properties match. Hashing only FileName stays
        /// consistent with this, since equal objects share a file name.
        /// </summary>
        public override bool Equals(object obj)
        {
            var fileInfo = obj as FirmwareFileInfo;
            if (fileInfo != null)
            {
                return Status == fileInfo.Status && FileName == fileInfo.FileName && Version == fileInfo.Version &&
                    Hwid == fileInfo.Hwid && IsAddedNow == fileInfo.IsAddedNow;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return FileName.GetHashCode();
        }
    }
}
