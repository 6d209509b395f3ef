/*
 * Pairs a certificate file path and its password with an index; both strings may be null.
 */
using System;
using System.Text.Json.Serialization;

namespace MultiCameraManagementApplication.Models.States
{
    public class CertificationFile
    {
        public int Index { get; set; }

        public string? CertificationFilePath { get; set; }

        public string? Password { get; set; }
    }
}
