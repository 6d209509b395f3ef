/*
 * One video output's resolution as a WPF Size, its scanning method and its frame rate.
 */
using System.Windows;
namespace MultiCameraManagementApplication.Models.States
{
    public class OutputInformation
    {
        public Size Resolution { get; set; }

        public ScanningMethod ScanningMethod { get; set; }

        public double FrameRate { get; set; }
    }
}
