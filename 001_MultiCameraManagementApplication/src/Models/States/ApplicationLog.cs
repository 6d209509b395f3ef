/*
 * Records one entry of the application's operation log. Each entry holds a snapshot of a camera's
 * identity fields, which function ran and when, a status text, detail and the outcome.
 * CreateApplicationLog builds an entry from a Camera and derives LogType from the running state.
 * GetStatusText separately maps a function and a success flag to a localized status string. Clone,
 * Equals and GetHashCode all cover the same thirteen properties, so entries compare by value and a
 * copy equals its source.
 */
using System;
namespace MultiCameraManagementApplication.Models.States
{
    public class ApplicationLog
    {
        public string MacAddress { get; set; } = string.Empty;

        public string ModelName { get; set; } = string.Empty;

        public string DeviceName { get; set; } = string.Empty;

        public string HostName { get; set; } = string.Empty;

        public string FirmVersion { get; set; } = string.Empty;

        public EquipmentCategoryType Category { get; set; }

        /// <summary>
        /// Holds local time from when the object was constructed; CreateApplicationLog overwrites
        /// it with the time it is given.
        /// </summary>
        public DateTime CurrentTime { get; set; } = DateTime.Now;

        public FunctionName FunctionName { get; set; }

        public string Status { get; set; } = string.Empty;

        public string Detail { get; set; } = string.Empty;

        public Guid LogId { get; set; } = Guid.Empty;

        public FunctionRunningState RunnningState { get; set; }

        public AppliLogType LogType { get; set; }

        /// <summary>
        /// Picks a success or failure resource string for the given function. Some functions share
        /// one pair: both configuration functions give the config-change pair, and both copy
        /// functions give the config-copy pair. Any function not listed, such as FunctionName.None,
        /// yields an empty string whatever isComplete is.
        /// </summary>
        public static string GetStatusText(FunctionName functionName, bool isComplete)
        {
            string statusText;
            switch (functionName)
            {
                case FunctionName.Reboot:
                    statusText = (isComplete ? Properties.Resources.successReboot : Properties.Resources.failReboot);
                    break;
                case FunctionName.InitializeAll:
                    statusText = (isComplete ? Properties.Resources.successInitialize : Properties.Resources.failInitialize);
                    break;
                case FunctionName.InitializeExceptNetwork:
                    statusText = (isComplete ? Properties.Resources.successInitialize_notManagementInformation : Properties.Resources.failInitialize_notManagementInformation);
                    break;
                case FunctionName.AdministrationAccountSetting:
                    statusText = (isComplete ? Properties.Resources.successConfigChange : Properties.Resources.failConfigChange);
                    break;
                case FunctionName.ConfigurationFrameChange:
                    statusText = (isComplete ? Properties.Resources.successConfigChange : Properties.Resources.failConfigChange);
                    break;
                case FunctionName.RegisterByIpv4Address:
                    statusText = (isComplete ? Properties.Resources.successIpAddressChange : Properties.Resources.failIpAddressChange);
                    break;
                case FunctionName.Restore:
                    statusText = (isComplete ? Properties.Resources.successRestore : Properties.Resources.failRestore);
                    break;
                case FunctionName.CopyConfigurationPcToCamera:
                    statusText = (isComplete ? Properties.Resources.successConfigCopy : Properties.Resources.failConfigCopy);
                    break;
                case FunctionName.CopyConfigurationCameraToCamera:
                    statusText = (isComplete ? Properties.Resources.successConfigCopy : Properties.Resources.failConfigCopy);
                    break;
                case FunctionName.FirmUp:
                    // Firmware update builds its text from two resources. On success they are
                    // joined directly; on failure a space goes between them.
                    statusText = (isComplete ? Properties.Resources.firmwareUpdate + Properties.Resources.success : Properties.Resources.firmwareUpdate + " " + Properties.Resources.failed);
                    break;
                case FunctionName.UserAuthentication:
                    statusText = (isComplete ? Properties.Resources.successUserAuthentication : Properties.Resources.failUserAuthentication);
                    break;
                case FunctionName.UpdateInformation:
                    statusText = (isComplete ? Properties.Resources.successUpdateInformation : Properties.Resources.failUpdateInformation);
                    break;
                default:
                    statusText = string.Empty;
                    break;
            }
            return statusText;
        }

        /// <summary>
        /// The camera's CameraName becomes the entry's DeviceName. camera must not be null, because
        /// its members are read directly. With the default arguments the entry has
        /// FunctionName.None and the Completed state.
        /// </summary>
        public static ApplicationLog CreateApplicationLog(Guid logId, Camera camera, DateTime currentTime, string status, string detail, FunctionName func = FunctionName.None, FunctionRunningState runningState = FunctionRunningState.Completed)
        {
            // LogType is Error only for CompletedFailure; every other running state, including the
            // default Completed, is recorded as Succcess.
            return new ApplicationLog { LogId = logId, MacAddress = camera.MacAddress, ModelName = camera.ModelName, DeviceName = camera.CameraName, HostName = camera.HostName, FirmVersion = camera.FirmVersion, Category = camera.Category, CurrentTime = currentTime, FunctionName = func, Status = status, Detail = detail, RunnningState = runningState, LogType = ((runningState == FunctionRunningState.CompletedFailure) ? AppliLogType.Error : AppliLogType.Succcess) };
        }

        /// <summary>
        /// Copies all thirteen properties into a new entry, so the copy compares Equal to this one.
        /// </summary>
        public ApplicationLog Clone()
        {
            return new ApplicationLog
            {
                LogId = LogId,
                MacAddress = MacAddress,
                ModelName = ModelName,
                DeviceName = DeviceName,
                HostName = HostName,
                FirmVersion = FirmVersion,
                Category = Category,
                CurrentTime = CurrentTime,
                FunctionName = FunctionName,
                Status = Status,
                Detail = Detail,
                RunnningState = RunnningState,
                LogType = LogType
            };
        }
        /// <summary>
        /// Compares every property, with strings compared by content. An argument that is not an
        /// ApplicationLog, including null, falls back to reference equality and so cannot match
        /// this instance.
        /// </summary>
        public override bool Equals(object obj)
        {
            ApplicationLog? applicationLog = obj as ApplicationLog;
            if (applicationLog != null)
            {
                return ((((((((((((applicationLog.LogId == LogId && applicationLog.MacAddress == MacAddress) && applicationLog.ModelName == ModelName) && applicationLog.DeviceName == DeviceName) && applicationLog.HostName == HostName) && applicationLog.FirmVersion == FirmVersion) && applicationLog.Category == Category) && applicationLog.CurrentTime == CurrentTime) && applicationLog.FunctionName == FunctionName) && applicationLog.Status == Status) && applicationLog.Detail == Detail) && applicationLog.RunnningState == RunnningState) && applicationLog.LogType == LogType);
            }
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            // Sums the hash of each property that Equals compares, so equal entries hash alike.
            // Every string property must be non-null here, since GetHashCode is called on each
            // one.
            return LogId.GetHashCode() + MacAddress.GetHashCode() + ModelName.GetHashCode() + DeviceName.GetHashCode() + HostName.GetHashCode() + FirmVersion.GetHashCode() + Category.GetHashCode() + CurrentTime.GetHashCode() + FunctionName.GetHashCode() + Status.GetHashCode() + Detail.GetHashCode() + RunnningState.GetHashCode() + LogType.GetHashCode();
        }

        /// <summary>
        /// Succcess is the first member, so it is the value of an entry whose LogType is never set.
        /// </summary>
        public enum AppliLogType
        {
            Succcess,
            Error
        }
    }
}
