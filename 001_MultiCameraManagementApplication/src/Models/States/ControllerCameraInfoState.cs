/*
 * Holds change-tracked lists of controller-registered camera details and certificate import
 * results, both starting empty.
 */
using System.Collections.Generic;

namespace MultiCameraManagementApplication.Models.States
{
    public class ControllerCameraInfoState
    {
        public DetectChanged<List<ControllerRegisterdCameraInfo>> ControllerCameraInformationList { get; set; } = new()
        {
            Entity = new()
        };

        public DetectChanged<List<ImportCertificationResult>> CertificationResults { get; set; } = new()
        {
            Entity = new()
        };
    }
}
