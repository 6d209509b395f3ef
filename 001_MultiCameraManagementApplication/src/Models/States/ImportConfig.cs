/*
 * Import settings inherited from ImportExportConfig, plus the current import status.
 */
using MultiCameraManagementApplication.Models.Middlewares;

namespace MultiCameraManagementApplication.Models.States
{
    public class ImportConfig : ImportExportConfig
    {
        public ImportStatus Status { get; set; }
    }

}
