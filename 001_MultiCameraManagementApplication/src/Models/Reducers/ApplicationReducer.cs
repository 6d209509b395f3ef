/*
 * Derives the next ApplicationState from the current state and an action. It starts from a clone
 * and overwrites each tracked field, wrapping it with Changed when the action affects it and
 * Unchanged otherwise, so every action yields a new state. Device entries are updated by MAC
 * address on authentication and connection results. The import entity moves through None, Ready
 * and Done as a file is loaded, confirmed and applied. Restore actions from FileMiddleware refill
 * the profile and settings fields, tagged as Restored.
 */
using System.Collections.Generic;
using System.Linq;
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Models.Reducers
{
    public class ApplicationReducer
    {
        public static ApplicationState ReduceApplicationState(ApplicationState current, IAction action)
        {
            var state = current.Clone();
            state.RegisteredDeviceList = ReduceRegisteredDeviceList(current.RegisteredDeviceList, action);
            state.SelectedDeviceMacAddressList = action is SelectedDeviceListAction s
                ? current.SelectedDeviceMacAddressList.Changed(s.MacAddressList)
                : current.SelectedDeviceMacAddressList.Unchanged();
            state.Message = action is OnFailureAction f
                ? current.Message.Changed(f.Message)
                : current.Message.Unchanged();
            // ExportButtonClickedAction clears the flag, and the success action sent by
            // FileMiddleware after writing sets it again. A failed export therefore leaves it
            // false.
            state.DoesExportSuccess = action switch
            {
                ExportButtonClickedAction => current.DoesExportSuccess.Changed(false),
                ExportFileSuccessAction => current.DoesExportSuccess.Changed(true),
                _ => current.DoesExportSuccess.Unchanged()
            };
            state.ImportConfig = ReduceImportConfig(current.ImportConfig, action);
            // Once an ImportConfigSuccessAction arrives this stays true. Nothing in this reducer
            // sets it back to false.
            state.IsImportCompleated = action is ImportConfigSuccessAction || current.IsImportCompleated;
            if (action is UpdateLogRunningStateAction l)
            {
                // New log entries are appended after the existing ones, in a new list.
                state.ApplicationLogList = current.ApplicationLogList.Concat(l.ApplicationLogList).ToList();
            }
            if (action is UserProfileRestoredAction u)
            {
                state.IsUserProfileRestored = current.IsUserProfileRestored.Changed(true);
                state.CameraGroupList = current.CameraGroupList.Changed(u.CameraGroupList, ChangeType.Restored);
                // The sort value is assigned directly, without a change wrapper, as
                // DeviceItemVisibilityList is below.
                state.RegisteredDeviceListSort = u.CameraManagementListSort;
                state.OrderedMacAddressList = current.OrderedMacAddressList.Changed(u.OrderedMacAddressList, ChangeType.Restored);
            }
            if (action is ApplicationConfigRestoredAction c)
            {
                state.DisplayType = current.DisplayType.Changed(c.DisplayType, ChangeType.Restored);
                state.RegisteredDeviceListColumnOrderList = current.RegisteredDeviceListColumnOrderList.Changed(c.RegisteredDeviceListColumnOrderList, ChangeType.Restored);
                state.CameraListAreaVisibility = current.CameraListAreaVisibility.Changed(c.CameraListAreaVisibility, ChangeType.Restored);
                state.DeviceItemVisibilityList = c.DeviceItemVisibilityList;
                state.DeviceItemColomunWidth = current.DeviceItemColomunWidth.Changed(c.DeviceItemColomunWidthList, ChangeType.Restored);
            }
            return state;
        }

        /// <summary>
        /// Replaces the whole list on restore. Each connection case instead rebuilds the list
        /// through UpdateDevice and marks it changed.
        /// </summary>
        internal static DetectChanged<List<Camera>> ReduceRegisteredDeviceList(
            DetectChanged<List<Camera>> current, IAction action) => action switch
            {
                UserProfileRestoredAction a => current.Changed(a.CameraList, ChangeType.Restored),
                AuthenticationCompletedAction b => current.Changed(
                    UpdateDevice(current.Entity, b.MacAddress, c =>
                    {
                        c.State = CameraState.Connected;
                        c.UserName = b.UserName;
                        c.Password = b.Password;
                        // A null value in the action keeps the certificate errors the device
                        // already had.
                        c.SslPolicyErrors = b.SslPolicyErrors ?? c.SslPolicyErrors;
                    })),
                AuthenticatioinRequiredAction d => current.Changed(
                    UpdateDevice(current.Entity, d.MacAddress, c => c.State = CameraState.AuthenticationRequired)),
                ConnectionFailedAction e => current.Changed(
                    UpdateDevice(current.Entity, e.MacAddress, c => c.State = CameraState.Unconnected)),
                _ => current.Unchanged()
            };

        /// <summary>
        /// Clones and updates only the entry whose MacAddress equals mac, and keeps the others as
        /// they are. For three entries where the second matches, the result is entry one, an
        /// updated copy of entry two, and entry three. An unknown MAC returns the same entries in a
        /// new list.
        /// </summary>
        private static List<Camera> UpdateDevice(List<Camera> current, string mac, Action<Camera> update) =>
            current.Select(c =>
            {
                if (c.MacAddress != mac)
                {
                    return c;
                }
                var device = c.Clone();
                update(device);
                return device;
            }).ToList();

        /// <summary>
        /// LoadConfigSuccessAction replaces the whole entity with status None.
        /// ImportButtonClickedAction then sets Ready and ImportConfigSuccessAction sets Done,
        /// keeping the loaded data.
        /// </summary>
        internal static DetectChanged<ImportConfig> ReduceImportConfig(
            DetectChanged<ImportConfig> current, IAction action) => action switch
            {
                LoadConfigSuccessAction a => current.Changed(new ImportConfig
                {
                    ExistCameraList = a.DoesLoadCameraList,
                    ExistApplicationConfig = a.DoesLoadApplicationConfig,
                    CameraList = a.LoadedCameraList,
                    ApplicationConfig = a.LoadedApplicationConfig,
                    Status = ImportStatus.None
                }),
                ImportButtonClickedAction => current.Changed(WithStatus(current.Entity, ImportStatus.Ready)),
                ImportConfigSuccessAction => current.Changed(WithStatus(current.Entity, ImportStatus.Done)),
                _ => current.Unchanged()
            };

        /// <summary>
        /// Builds a new ImportConfig instead of editing the current one, so the previous state's
        /// entity is left untouched.
        /// </summary>
        private static ImportConfig WithStatus(ImportConfig current, ImportStatus status) => new()
        {
            ExistCameraList = current.ExistCameraList,
            ExistApplicationConfig = current.ExistApplicationConfig,
            CameraList = current.CameraList,
            ApplicationConfig = current.ApplicationConfig,
            Status = status
        };
    }
}
