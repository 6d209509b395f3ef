/*
 * Redux middleware that keeps the device list and application settings in step with JSON files
 * through IFileIO. It forwards each action first and then reacts. On main window load it restores
 * both files. On export it writes one combined file. On import it first loads a file into state,
 * then later replays the chosen parts as import restore actions. After any action marked as
 * changing the device list or the settings, and after a finished import, it writes the current
 * state back out. Helpers convert between the stored shapes and the in-memory shapes.
 */
using System.IO;
using System.Linq;
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// 機器リストとアプリケーション設定の読み込み・保存・エクスポート・インポートを行うミドルウェア
    /// </summary>
    public class FileMiddleware
    {
        private readonly IFileIO _fileIO;

        public FileMiddleware(IFileIO fileIO)
        {
            _fileIO = fileIO;
        }

        public Func<Dispatcher, Dispatcher> Create(IStore<State> store) => next => action =>
        {
            // Running the rest of the pipeline first means GetState below already reflects this
            // action. For example, ExportButtonClickedAction has already reset DoesExportSuccess
            // to false before Export runs.
            var result = next(action);
            switch (action)
            {
                case MainWindowLoadedAction:
                    // The camera list is restored before the settings. A null load result skips
                    // that part without dispatching anything.
                    RestoreUserProfile(store, _fileIO.LoadCameraListFromJson(), false);
                    RestoreApplicationConfig(store, _fileIO.LoadApplicationConfigFromJson(), false);
                    break;
                case ExportButtonClickedAction e:
                    Export(store, e);
                    break;
                case ImportFileSelectedAction i:
                    LoadImportFile(store, i.SelectedFilePath);
                    break;
                case ImportConfigReadyAction r:
                    // The reducer stored this entity on LoadConfigSuccessAction, which
                    // LoadImportFile dispatches. Only the parts whose flags are set are restored.
                    var config = store.GetState().ApplicationState.ImportConfig.Entity;
                    if (r.DoesImportCameraList)
                    {
                        RestoreUserProfile(store, config.CameraList, true);
                    }
                    if (r.DoesImportApplicationConfig)
                    {
                        RestoreApplicationConfig(store, config.ApplicationConfig, true);
                    }
                    // Dispatched through the store, this action comes back through this
                    // middleware, where the checks below save both files, even when only one part
                    // was imported.
                    store.Dispatch(new ImportConfigSuccessAction { DoesLoadCameraList = r.DoesImportCameraList, DoesLoadApplicationConfig = r.DoesImportApplicationConfig });
                    break;
            }

            // Saves read the state as it is now, after the reducer and any nested dispatches above
            // have run.
            if (action is ISaveDeviceListAction || action is ImportConfigSuccessAction)
            {
                _fileIO.SaveCameraListToJson(ToCameraList(store.GetState().ApplicationState));
            }
            if (action is ISaveApplicationConfigAction || action is ImportConfigSuccessAction)
            {
                _fileIO.SaveApplicationConfigToJson(ToApplicationConfig(store.GetState().ApplicationState));
            }
            return result;
        };

        /// <summary>
        /// Converts a stored camera list into Camera objects and groups and dispatches them.
        /// isImport picks the import variant of the action, and a null list dispatches nothing.
        /// </summary>
        private static void RestoreUserProfile(IStore<State> store, CameraList cameraList, bool isImport)
        {
            if (cameraList == null)
            {
                return;
            }
            var restored = isImport ? new ImportUserProfileRestoredAction() : new UserProfileRestoredAction();
            restored.CameraList = cameraList.Cameras.Select(ToCamera).ToList();
            restored.CameraGroupList = cameraList.CameraGroupList.Select(g => new CameraGroup { GroupName = g.GroupName }).ToList();
            restored.CameraManagementListSort = cameraList.RegisteredDeviceListSort;
            restored.OrderedMacAddressList = cameraList.OrderedMacAddressList;
            store.Dispatch(restored);
            // Sent after the profile action. It pairs each restored camera's MAC address with its
            // name, so two cameras give two entries in the same order.
            store.Dispatch(new CameraListRestoredAction
            {
                RestoredVideo = restored.CameraList.Select(c => new RestoredVideo { MacAddress = c.MacAddress, CameraName = c.CameraName }).ToList()
            });
        }

        private static void RestoreApplicationConfig(IStore<State> store, ApplicationConfig config, bool isImport)
        {
            if (config == null)
            {
                return;
            }
            // Copies each settings field onto either the normal or the import restore action. A
            // null config dispatches nothing.
            var restored = isImport ? new ImportApplicationConfigRestoredAction() : new ApplicationConfigRestoredAction();
            restored.DisplayType = config.DisplayType;
            restored.RegisteredDeviceListColumnOrderList = config.RegisteredDeviceListColumnOrderList;
            restored.CameraListAreaVisibility = config.CameraListAreaVisibility;
            restored.DeviceItemVisibilityList = config.DeviceItemVisibilityList;
            restored.DeviceItemColomunWidthList = config.DeviceItemColomunWidthList;
            store.Dispatch(restored);
        }

        /// <summary>
        /// Writes one file with only the sections the action requests. A section that is not
        /// requested is written as null, with its Exist flag false. Other exception types are not
        /// caught here.
        /// </summary>
        private void Export(IStore<State> store, ExportButtonClickedAction action)
        {
            var state = store.GetState().ApplicationState;
            try
            {
                _fileIO.ExportConfigToJson(action.FilePath, new ImportExportConfig
                {
                    ExistCameraList = action.DoesSaveCameraList,
                    ExistApplicationConfig = action.DoesSaveApplicationConfig,
                    CameraList = action.DoesSaveCameraList ? ToCameraList(state) : null,
                    ApplicationConfig = action.DoesSaveApplicationConfig ? ToApplicationConfig(state) : null
                });
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                // Returning here means no ExportFileSuccessAction is sent, so DoesExportSuccess
                // stays false.
                store.Dispatch(new OnFailureAction { Message = CreateMessage(Properties.Resources.err_failedSaveFile, action.FilePath) });
                return;
            }
            store.Dispatch(new ExportFileSuccessAction());
        }

        /// <summary>
        /// Only loads the file into state through LoadConfigSuccessAction. Restoring waits for
        /// ImportConfigReadyAction, and a null read becomes a warning naming the file.
        /// </summary>
        private void LoadImportFile(IStore<State> store, string filePath)
        {
            var config = _fileIO.LoadImportFileFromJson(filePath);
            if (config == null)
            {
                store.Dispatch(new OnFailureAction { Message = CreateMessage(Properties.Resources.err_failedLoadFile, filePath) });
                return;
            }
            store.Dispatch(new LoadConfigSuccessAction
            {
                DoesLoadCameraList = config.ExistCameraList,
                DoesLoadApplicationConfig = config.ExistApplicationConfig,
                LoadedCameraList = config.CameraList,
                LoadedApplicationConfig = config.ApplicationConfig
            });
        }

        /// <summary>
        /// The file path travels as Payload beside the resource sentence.
        /// </summary>
        private static Message CreateMessage(string sentence, string filePath) => new()
        {
            MessageType = MessageType.Warning,
            MessageButtonType = MessageButtonType.Ok,
            Sentence = sentence,
            Payload = filePath
        };

        private static CameraList ToCameraList(ApplicationState state) => new()
        {
            Cameras = state.RegisteredDeviceList.Entity.Select(ToCameraInfomation).ToList(),
            CameraGroupList = state.CameraGroupList.Entity.Select(g => new CameraGroupInfo { GroupName = g.GroupName }).ToList(),
            RegisteredDeviceListSort = state.RegisteredDeviceListSort,
            OrderedMacAddressList = state.OrderedMacAddressList.Entity
        };

        /// <summary>
        /// Reads the same ApplicationState fields that the reducer fills on
        /// ApplicationConfigRestoredAction.
        /// </summary>
        private static ApplicationConfig ToApplicationConfig(ApplicationState state) => new()
        {
            DisplayType = state.DisplayType.Entity,
            RegisteredDeviceListColumnOrderList = state.RegisteredDeviceListColumnOrderList.Entity,
            CameraListAreaVisibility = state.CameraListAreaVisibility.Entity,
            DeviceItemVisibilityList = state.DeviceItemVisibilityList,
            DeviceItemColomunWidthList = state.DeviceItemColomunWidth.Entity
        };

        /// <summary>
        /// Stored names differ from Camera's: HostName is written as IpV4 and PortNo as Port.
        /// Camera fields not listed here, such as SslPolicyErrors, are not written to file.
        /// </summary>
        private static CameraInfomation ToCameraInfomation(Camera camera) => new()
        {
            Catetory = camera.Category,
            CameraName = camera.CameraName,
            ModelName = camera.ModelName,
            IpV4 = camera.HostName,
            IpV6 = camera.IPv6Address,
            IsSsl = camera.IsSsl,
            Port = camera.PortNo,
            MacAddress = camera.MacAddress,
            UserName = camera.UserName,
            Password = camera.Password,
            FirmVersion = camera.FirmVersion,
            State = camera.State,
            IsIPv6 = camera.IsIPv6,
            IsIPv4 = camera.IsIPv4,
            GroupList = camera.GroupList,
            AutoIpAddress = camera.AutoIpAddress,
            SerialNumber = camera.SerialNumber,
            Remarks = camera.Remarks,
            ErrorLogLastLine = camera.ErrorLogLastLine,
            HasUnconfirmedErrorLog = camera.HasUnconfirmedErrorLog
        };

        /// <summary>
        /// Inverse of ToCameraInfomation. It must list the same fields, or a value is lost on a
        /// save and load round trip. A missing GroupList becomes an empty list.
        /// </summary>
        private static Camera ToCamera(CameraInfomation info) => new()
        {
            Category = info.Catetory,
            CameraName = info.CameraName,
            ModelName = info.ModelName,
            HostName = info.IpV4,
            IPv6Address = info.IpV6,
            IsSsl = info.IsSsl,
            PortNo = info.Port,
            MacAddress = info.MacAddress,
            UserName = info.UserName,
            Password = info.Password,
            FirmVersion = info.FirmVersion,
            State = info.State,
            IsIPv6 = info.IsIPv6,
            IsIPv4 = info.IsIPv4,
            GroupList = info.GroupList ?? new List<string>(),
            AutoIpAddress = info.AutoIpAddress,
            SerialNumber = info.SerialNumber,
            Remarks = info.Remarks,
            ErrorLogLastLine = info.ErrorLogLastLine,
            HasUnconfirmedErrorLog = info.HasUnconfirmedErrorLog
        };
    }
}
