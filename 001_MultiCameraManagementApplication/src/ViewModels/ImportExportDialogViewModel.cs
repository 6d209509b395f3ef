/*
 * Drives one dialog used for both importing and exporting the camera list and the application
 * configuration, with the mode chosen by the "type" parameter on opening. Opening sets the titles
 * and which of the two parts are offered: for import this comes from what the store's ImportConfig
 * says exists, and for export both are offered. Export asks for a target file and dispatches at
 * once. Import dispatches a request, then follows ImportConfig through a store subscription,
 * answering a Ready status with the current choices and closing on Done. CanExecuteClick keeps the
 * execute command enabled only while at least one part is included.
 */
using System;
using System.Reactive.Linq;
using MultiCameraManagementApplication.Actions;
using MultiCameraManagementApplication.Interactions;
using MultiCameraManagementApplication.Models.States;
using MultiCameraManagementApplication.Properties;
using Prism.Commands;
using Prism.Mvvm;
using Prism.Services.Dialogs;
using Redux;

namespace MultiCameraManagementApplication.ViewModels
{
    public class ImportExportDialogViewModel : BindableBase, IDialogAware
    {
        public enum ImportExportType
        {
            Import,
            Export
        }

        private readonly IStore<State>             _store;
        private readonly IDisposable               _unsubscriber;
        private readonly ICommonFileDialogService  _commonFileDialogService;

        /// <summary>
        /// A single settings object is reused, so FileName holds the path chosen in the most recent
        /// save dialog.
        /// </summary>
        private readonly SaveFileDialogSettings _saveFileDialogSettings = new ()
                                                                          {
                                                                            Title    = Resources.saveFile,
                                                                            Filter   = Resources.fileFileterJson
                                                                          };


        private DelegateCommand? _onExecuteButtonClicked;
        private DelegateCommand? _onCancelButtonClicked;
        private string           _title;
        private string           _executeButtonTitle;
        private bool             _canExecuteClick;
        private bool             _includeCameraList        = true;
        private bool             _includeApplicationConfig = true;
        private bool             _enableCameraList         = true;
        private bool             _enableApplicationConfig  = true;


        public ImportExportDialogViewModel(IStore<State> store,
                                           ICommonFileDialogService commonFileDialogService)
        {
            _store                    = store;
            _commonFileDialogService  = commonFileDialogService;

            // Forwards only states whose ImportConfig differs from the previous one; the
            // subscription is disposed in OnDialogClosed.
            _unsubscriber = _store.DistinctUntilChanged(state => state.ApplicationState.ImportConfig)
                                  .Subscribe(state =>
                                             {
                                                 ImportConfigChanged(state.ApplicationState.ImportConfig);
                                             });

            // Both parts start included, so the execute command starts enabled.
            UpdateCanExecuteClick();
        }

        public event Action<IDialogResult>? RequestClose;

        public string Title
        {
            get => _title;
            set => SetProperty(ref _title, value);
        }

        public bool IncludeCameraList
        {
            get => _includeCameraList;
            set => SetProperty(ref _includeCameraList, value);
        }

        public bool IncludeApplicationConfig
        {
            get => _includeApplicationConfig;
            set => SetProperty(ref _includeApplicationConfig, value);
        }

        public bool EnableCameraList
        {
            get => _enableCameraList;
            set => SetProperty(ref _enableCameraList, value);
        }

        public bool EnableApplicationConfig
        {
            get => _enableApplicationConfig;
            set => SetProperty(ref _enableApplicationConfig, value);
        }

        public bool CanExecuteClick
        {
            get => _canExecuteClick;
            set => SetProperty(ref _canExecuteClick, value);
        }

        public string ExecuteButtonTitle
        {
            get => _executeButtonTitle;
            set => SetProperty(ref _executeButtonTitle, value);
        }

        /// <summary>
        /// CanExecute is re-evaluated whenever CanExecuteClick raises a change.
        /// </summary>
        public DelegateCommand OnExecuteButtonClicked => _onExecuteButtonClicked ??= new DelegateCommand(Execute, () => CanExecuteClick).ObservesProperty(() => CanExecuteClick);


        private DelegateCommand? _isCheckChanged;

        /// <summary>
        /// Recomputes CanExecuteClick from the two Include flags.
        /// </summary>
        public DelegateCommand IsCheckChanged => _isCheckChanged ??= new DelegateCommand(() => { UpdateCanExecuteClick(); });

        public DelegateCommand OnCancelButtonClicked => _onCancelButtonClicked ??= new DelegateCommand(() => { CloseDialog(); });

        private ImportExportType _type;

        public bool CanCloseDialog() => true;

        public void OnDialogClosed()
        {
            _unsubscriber.Dispose();
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            _type = parameters.GetValue<ImportExportType>("type");

            switch (_type)
            {
                case ImportExportType.Import:
                {
                    Title                   = Resources.import;
                    ExecuteButtonTitle      = Resources.import;
                    // For import, a part missing from the loaded configuration is both unticked
                    // and disabled, so it cannot be chosen.
                    var existCameraList     = _store.GetState().ApplicationState.ImportConfig.Entity.ExistCameraList;
                    var existAppConfig      = _store.GetState().ApplicationState.ImportConfig.Entity.ExistApplicationConfig;
                    IncludeCameraList       = existCameraList;
                    IncludeApplicationConfig= existAppConfig;
                    EnableCameraList        = existCameraList;
                    EnableApplicationConfig = existAppConfig;
                    return;
                }
                case ImportExportType.Export:
                {
                    Title                   = Resources.export;
                    ExecuteButtonTitle      = Resources.export;
                    // Export always offers both parts, ticked and enabled.
                    IncludeCameraList       = true;
                    IncludeApplicationConfig= true;
                    EnableCameraList        = true;
                    EnableApplicationConfig = true;
                    return;
                }
            }
        }

        private void UpdateCanExecuteClick()
        {
            // Example: camera list ticked and configuration unticked gives true, while both
            // unticked gives false.
            CanExecuteClick = IncludeCameraList || IncludeApplicationConfig;
        }

        private void Execute()
        {
            switch (_type)
            {
                case ImportExportType.Import:
                    // Import does not close the dialog here; it closes when ImportConfigChanged
                    // sees status Done.
                    _store.Dispatch(new ImportButtonClickedAction
                                        {
                                            DoesImportCameraList = _includeCameraList,
                                            DoesImportApplicationConfig = _includeApplicationConfig
                                        });
                    return;
                case ImportExportType.Export:
                {
                    // Dispatches and closes only when the save dialog returns true; a cancelled
                    // save leaves this dialog open.
                    if (_commonFileDialogService.ShowDialog(_saveFileDialogSettings))
                    {
                        _store.Dispatch(new ExportButtonClickedAction
                                            {
                                                FilePath = _saveFileDialogSettings.FileName,
                                                DoesSaveCameraList = _includeCameraList,
                                                DoesSaveApplicationConfig = _includeApplicationConfig,
                                            });
                        CloseDialog();
                    }
                    return;
                }
            }
        }

        private void CloseDialog()
        {
            // Cancel and completed work both report ButtonResult.Cancel.
            RequestClose?.Invoke(new DialogResult(ButtonResult.Cancel));
        }

        private void ImportConfigChanged(DetectChanged<ImportConfig> importConfig)
        {
            // Acts only on changed configs. Done closes the dialog, while Ready dispatches
            // ImportConfigReadyAction with the Include flags as they stand at that moment.
            if (importConfig.IsChanged && importConfig.Entity.Status == ImportStatus.Done)
            {
                CloseDialog();
            }

            if (importConfig.IsChanged && importConfig.Entity.Status == ImportStatus.Ready)
            {
                _store.Dispatch(new  ImportConfigReadyAction { DoesImportCameraList = IncludeCameraList, DoesImportApplicationConfig = IncludeApplicationConfig });
                return;
            }
        }
    }
}
