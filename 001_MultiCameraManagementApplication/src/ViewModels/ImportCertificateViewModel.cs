/*
 * Backs a dialog for importing certificate files onto one controller: the user picks up to ten
 * files, sets a password on the selected rows, and an import action goes to the Redux store with
 * the controller MAC address passed in when the dialog opens. Row selection in the grid and each
 * file's check box are kept in step, and CanChangeFileSelection decides which side a given change
 * comes from. Import results come back through a store subscription on CertificationResults and
 * are matched to files by their zero-based Index. While an import runs, the dialog is disabled and
 * refuses to close. The subscription and per-file event handlers are released in OnDialogClosed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;
using System.Windows;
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
    public class ImportCertificateViewModel : BindableBase, IDialogAware
    {
        /// <summary>
        /// Upper bound on files accepted from one pick; a larger pick shows a warning and leaves
        /// the current list untouched.
        /// </summary>
        private const  int                                       MaximumSelectableFileNumber   = 10;
        private readonly IDisposable                             _unsubscriber;
        private readonly ICommonFileDialogService                _commonFileDialogService;
        private readonly IDialogService                          _dialogService;
        private readonly IStore<State>                           _store;
        /// <summary>
        /// Rebuilt on every selection change. It stays null until the first change, which keeps the
        /// password, delete and import commands disabled.
        /// </summary>
        private          ObservableCollection<ObservableImportFile>? _selectedImportFileList;
        /// <summary>
        /// Returned to Prism by CanCloseDialog; it is false only while an import is in progress.
        /// </summary>
        private          bool                                    _canCloseDialog = true;
        private          bool                                    _isImporting;
        private          string                                  _selectedControllerMacAddress = string.Empty;
        private          ObservableCollection<ObservableImportFile> _importFileList = new ();
        private          string                                  _inputPassword = string.Empty;
        private          bool                                    _isDialogEnabled = true;
        private          Visibility                              _importingDialogVisiblity = Visibility.Hidden;


        public ImportCertificateViewModel(IStore<State> store, IDialogService dialogService, ICommonFileDialogService commonFileDialogService)
        {
            _store = store;
            _dialogService = dialogService;
            _commonFileDialogService = commonFileDialogService;

            // DistinctUntilChanged forwards only states whose CertificationResults differ from the
            // previous one, and the handler still checks IsChanged before touching the file list.
            // Disposed in OnDialogClosed.
            _unsubscriber = _store.DistinctUntilChanged(x => x.ControllerCameraInfoState.CertificationResults).Subscribe(_ => { ControllerCameraInfoStateChanged(); });
        }

        public event Action<IDialogResult>? RequestClose;

        public string Title => Resources.importCredential;

        public string SelectedControllerMacAddress
        {
            get => _selectedControllerMacAddress;
            set => SetProperty(ref _selectedControllerMacAddress, value);
        }

        public bool IsDialogEnabled
        {
            get => _isDialogEnabled;
            set => SetProperty(ref _isDialogEnabled, value);
        }

        public bool CanChangeFileSelection
        {
            get => _canChangeFileSelection;
            set => SetProperty(ref _canChangeFileSelection, value);
        }

        public ObservableCollection<ObservableImportFile> ImportFileList
        {
            get => _importFileList;
            set => SetProperty(ref _importFileList, value);
        }

        public ObservableCollection<ObservableImportFile>?  SelectedImportFileList
        {
            get => _selectedImportFileList;
            set => SetProperty(ref _selectedImportFileList, value);
        }

        public string InputPassword
        {
            get => _inputPassword;
            set
            {
                SetProperty(ref _inputPassword, value);
                // CanPressInputButton depends on the password, so bindings on it must hear about
                // this change too.
                RaisePropertyChanged(nameof(CanPressInputButton));
            }
        }

        /// <summary>
        /// Example: password "abc" with two rows selected gives true, while an empty password or a
        /// null or empty selection gives false. The delete and import checks below only need one
        /// selected row.
        /// </summary>
        public bool CanPressInputButton => !string.IsNullOrEmpty(InputPassword) && (SelectedImportFileList is not null && SelectedImportFileList.Count >= 1);
        public bool CanPressDeleteButton => SelectedImportFileList is not null && SelectedImportFileList.Count >= 1;
        public bool CanPressImportButton => SelectedImportFileList is not null && SelectedImportFileList.Count >= 1;

        public Visibility ImportingDialogVisiblity
        {
            get => _importingDialogVisiblity;
            set => SetProperty(ref _importingDialogVisiblity, value);
        }

        /// <summary>
        /// The setter stores nothing. It hands the requested state on as an AllSelectionRequest,
        /// and _isAllChecked itself changes only through UpdateAllChecked.
        /// </summary>
        public bool IsAllChecked
        {
            get => _isAllChecked;
            set => AllSelectionRequest = new AllSelectionRequest(value);
        }

        private          bool                   _isAllChecked;
        private          AllSelectionRequest    _allSelectionRequest;
        private          ToggleChangeSelectionRequest _toggleChangeSelectionRequest;

        public AllSelectionRequest AllSelectionRequest
        {
            get => _allSelectionRequest;
            set => SetProperty(ref _allSelectionRequest, value);
        }

        public ToggleChangeSelectionRequest ToggleChangeSelectionRequest
        {
            get => _toggleChangeSelectionRequest;
            set => SetProperty(ref _toggleChangeSelectionRequest, value);
        }

        private DelegateCommand? _onPressedFileSelectButton;

        public DelegateCommand OnPressedSelectFileButton => _onPressedFileSelectButton ??= new DelegateCommand(ShowFileSelectDialog);

        private DelegateCommand? _onPressedInputButton;

        /// <summary>
        /// Copies the typed password onto the selected files. CanExecute is re-evaluated whenever
        /// SelectedImportFileList or InputPassword raises a change.
        /// </summary>
        public DelegateCommand OnPressedResetButton => _onPressedInputButton ??= new DelegateCommand(AssignPassword, () => CanPressInputButton)
                                                                                    .ObservesProperty(() => SelectedImportFileList)
                                                                                    .ObservesProperty(() => InputPassword);

        private DelegateCommand? _onPressedDeleteButton;

        public DelegateCommand OnPressedDeleteButton => _onPressedDeleteButton ??= new DelegateCommand(DeletePasswordList, () => CanPressDeleteButton).ObservesProperty(() => SelectedImportFileList);

        private DelegateCommand? _onPressedImportButton;

        public DelegateCommand OnPressedAssignButton => _onPressedImportButton ??= new DelegateCommand(ExecuteImport, () => CanPressImportButton).ObservesProperty(() => SelectedImportFileList);

        private DelegateCommand? _onPressedCancelButton;

        public DelegateCommand OnPressedCancelButton => _onPressedCancelButton ??= new DelegateCommand(ExecuteCancel);

        private DelegateCommand<IList>? _onSelectionChanged;

        public DelegateCommand<IList> OnImportFileSelectionChanged => _onSelectionChanged ??= new DelegateCommand<IList>(UpdateImportFileSelected);

        private DelegateCommand? _onCloseButtonClicked;

        public DelegateCommand OnCloseButtonClicked => _onCloseButtonClicked ??= new DelegateCommand(() => { CloseDialog(); });

        public bool CanCloseDialog()
        {
            return _canCloseDialog;
        }

        /// <summary>
        /// Detaches the handlers attached in ShowFileSelectDialog, so the file items no longer call
        /// into this view model.
        /// </summary>
        public void OnDialogClosed()
        {
            _unsubscriber.Dispose();
            ImportFileList.ToList().ForEach(i =>
                                            {
                                                i.CheckBoxPropertyChanged -= CheckBoxChanged;
                                                i.CheckBoxMouseOver       -= CheckBoxMouseOver;
                                            });
        }

        public void OnDialogOpened(IDialogParameters parameters)
        {
            // Reads the target controller from the "controllerMac" dialog parameter; every import
            // dispatched later carries it.
            SelectedControllerMacAddress = parameters.GetValue<string>("controllerMac");
        }

        private void ControllerCameraInfoStateChanged()
        {
            // Only states flagged IsChanged end the import. The dialog is then unlocked, the
            // overlay hidden and each result copied onto the file with the same Index. A result
            // whose Index matches no file in the current list is skipped.
            if (_store.GetState().ControllerCameraInfoState.CertificationResults.IsChanged)
            {
                ChangeIsImportingFlag(false);
                IsDialogEnabled       = true;
                ImportingDialogVisiblity = Visibility.Hidden;
                _store.GetState().ControllerCameraInfoState.CertificationResults.Entity.ForEach(result =>
                                                                                                {
                                                                                                    ObservableImportFile? file = ImportFileList.FirstOrDefault(i => i.Index == result.Index);

                                                                                                    if (file is not null)
                                                                                                    {
                                                                                                        file.Result               = result.IsSuccess;
                                                                                                        // The error icon shows only for ResultImport.Failure
                                                                                                        // and is hidden for every other Result.
                                                                                                        file.ErrorIconVisiblity = file.Result == ResultImport.Failure ? Visibility.Visible : Visibility.Hidden;
                                                                                                        file.ToolTipErrorMessgae  = result.ErrorMessage;
                                                                                                    }
                                                                                                });
            }
        }

        private void ShowFileSelectDialog()
        {
            var dialogSettings = new OpenMultiFileDialogSettings { Filter = Resources.fileFilterPfx_P12, Title = Resources.openFile };

            if (_commonFileDialogService.ShowDialog(dialogSettings))
            {
                // Example: picking 11 files shows the warning and returns before the list is
                // replaced, while 10 or fewer replace it.
                if (dialogSettings.FileNames.Length > MaximumSelectableFileNumber)
                {
                    ShowSelectedFileNumberErrorDialog();
                    return;
                }

                // Handlers are detached from the outgoing items before the collection is swapped,
                // so discarded items stop calling CheckBoxChanged and CheckBoxMouseOver.
                ImportFileList.ToList().ForEach(i =>
                                                {
                                                    i.CheckBoxPropertyChanged -= CheckBoxChanged;
                                                    i.CheckBoxMouseOver       -= CheckBoxMouseOver;
                                                });
                ImportFileList = new ObservableCollection<ObservableImportFile>();
                // Indices run from 0 to n-1 in pick order. Selection, toggling and import results
                // all identify a file by this value.
                var index = 0;

                foreach (var fileName in dialogSettings.FileNames)
                {
                    var observableImportFile = new ObservableImportFile(fileName, index);

                    observableImportFile.CheckBoxPropertyChanged += CheckBoxChanged;
                    observableImportFile.CheckBoxMouseOver       += CheckBoxMouseOver;
                    ImportFileList.Add(observableImportFile);
                    index++;
                }

                // Recomputes the header check box for the new list.
                UpdateAllChecked();
            }
        }

        private void ShowSelectedFileNumberErrorDialog()
        {
            _dialogService.ShowDialog("MessageDialog", new DialogParameters
                                                                     {
                                                                         { "message",      string.Format(Resources.err_fileCountOutOfRange, MaximumSelectableFileNumber) },
                                                                         { "message-type", MessageType.Warning },
                                                                         { "button-type",  MessageButtonType.Ok }
                                                                     }, null);
        }

        private void UpdateImportFileSelected(IList list)
        {
            // Grid selection changes are ignored while CanChangeFileSelection is false, a value
            // CheckBoxMouseOver sets from event text. In that state CheckBoxChanged handles the
            // click and switches the flag back to true.
            if (CanChangeFileSelection)
            {
                IEnumerable<ObservableImportFile> selectedFiles = list.Cast<ObservableImportFile>();

                foreach (ObservableImportFile file in ImportFileList)
                {
                    // A file counts as selected when any item in the grid's list has the same
                    // Index. The check box flag and the row flag both get that value.
                    file.IsSelected = file.IsSelectedRow = selectedFiles.Any(sc => sc.Index == file.Index);
                }

                ChangeSelectedImportFiles();
            }
        }


        private void ChangeSelectedImportFiles()
        {
            // This query is deferred: it runs after UpdateAllChecked and reads IsSelected at that
            // time.
            IEnumerable<ObservableImportFile> selectedFiles = ImportFileList.Where(c => c.IsSelected);
            UpdateAllChecked();
            // The collection is assigned while empty and filled afterwards, so the explicit
            // notification below is what makes the observing commands re-evaluate against the
            // filled list.
            SelectedImportFileList = new ObservableCollection<ObservableImportFile>();

            foreach (ObservableImportFile importFile in selectedFiles)
            {
                SelectedImportFileList.Add(importFile);
            }

            RaisePropertyChanged(nameof(SelectedImportFileList));
        }

        private void CheckBoxChanged(object? sender, PropertyChangedEventArgs e)
        {
            // Acts only while grid selection changes are blocked; the check box click is then
            // turned into a selection request instead of being applied here.
            if (!CanChangeFileSelection)
            {
                if (sender is ObservableImportFile observableImportFile)
                {
                    // Starts from the files already flagged as selected, then puts the clicked
                    // file in or out of that set according to its own IsSelected. Example: with
                    // files 0 and 2 selected, checking file 1 gives 0, 2, 1.
                    IEnumerable<ObservableImportFile> observableImportFiles = ImportFileList.Where(d => d.IsSelected);

                    if (observableImportFile.IsSelected)
                    {
                        if (!observableImportFiles.Any(t => t.Index == observableImportFile.Index))
                        {
                            observableImportFiles = observableImportFiles.Append(observableImportFile);
                        }
                    }
                    else
                    {
                        observableImportFiles = observableImportFiles.Where(t => t.Index != observableImportFile.Index);
                    }

                    // Set before the request is raised, so a following call to
                    // UpdateImportFileSelected is processed rather than ignored.
                    CanChangeFileSelection = true;
                    ToggleChangeSelectionRequest = new ToggleChangeSelectionRequest(observableImportFiles.Select<ObservableImportFile, object>(t => t).ToList());
                }
            }
        }

        private void AssignPassword()
        {
            // The null-forgiving operator relies on the command's CanExecute, which requires a
            // non-null selection holding at least one file.
            foreach (ObservableImportFile file in SelectedImportFileList!)
            {
                file.Password = InputPassword;
            }
        }

        private void DeletePasswordList()
        {
            foreach (ObservableImportFile file in SelectedImportFileList!)
            {
                // Clears passwords on the selected files only; the other files keep theirs.
                file.Password = string.Empty;
            }
        }

        private void ExecuteImport()
        {
            // Blocks closing and disables the dialog until ControllerCameraInfoStateChanged sees
            // changed results.
            ChangeIsImportingFlag(true);
            IsDialogEnabled         = false;
            ImportingDialogVisiblity = Visibility.Visible;
            var files = new List<CertificationFile>();
            SelectedImportFileList!.ToList().ForEach(file =>
                                                     {
                                                         // Each file carries its Index so that the results
                                                         // can be matched back to rows.
                                                         var certificationFile = new CertificationFile
                                                                                     {
                                                                                         Index              = file.Index,
                                                                                         CertificationFilePath = file.FilePath,
                                                                                         Password           = file.Password
                                                                                     };

                                                         files.Add(certificationFile);
                                                     });

            _store.Dispatch(new CertificationImportButtonClickedAction { ImportCertificationFilePaths = files, ControllerMacAddress = SelectedControllerMacAddress });
        }

        private void ExecuteCancel()
        {
            // This only dispatches the action. The dialog stays locked until the store reports
            // changed certification results.
            _store.Dispatch(new CertificationImportCancelButtonClickedAction());
        }

        private void ChangeIsImportingFlag(bool isImporting)
        {
            _isImporting = isImporting;

            if (_isImporting)
            {
                _canCloseDialog = false;
            }
            else
            {
                _canCloseDialog = true;
            }
        }


        private bool _canChangeFileSelection = true;

        private void CheckBoxMouseOver(object? sender, PropertyChangedEventArgs e)
        {
            // Convert.ToBoolean reads the event's PropertyName text. It accepts "True" or "False"
            // in any letter case, returns false for null, and throws FormatException for any other
            // text.
            CanChangeFileSelection = Convert.ToBoolean(e.PropertyName);
        }

        private void CloseDialog()
        {
            // Always reports OK. Prism still consults CanCloseDialog, which is false during an
            // import.
            RequestClose?.Invoke(new DialogResult(ButtonResult.OK));
        }

        private void UpdateAllChecked()
        {
            // True only for a non-empty list in which every file IsSelected; for example, 3 files
            // with 2 selected gives false. It raises IsAllChecked without going through that
            // property's setter, which would issue a new AllSelectionRequest.
            SetProperty(ref _isAllChecked, ImportFileList.Count >0 && ImportFileList.All(d => d.IsSelected), nameof(IsAllChecked));
        }
    }
}
