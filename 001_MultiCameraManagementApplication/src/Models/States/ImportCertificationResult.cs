/*
 * Outcome of importing one certificate, identified by Index, with an optional error message.
 */
using System;
namespace MultiCameraManagementApplication.Models.States
{
    public class ImportCertificationResult
    {
        public int Index { get; set; }

        public ResultImport IsSuccess { get; set; }

        public string? ErrorMessage { get; set; }
    }
}
