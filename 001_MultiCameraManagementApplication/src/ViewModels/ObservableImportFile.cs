/*
 * Holds one row of a file-import list for binding: the file path, its position, a password shown
 * only as asterisks, the import result as localized text, and the selection state. Setting
 * Password or Result also raises a change notice for the matching derived text. The two custom
 * events tell a listener when the selection checkbox changes or when the mouse leaves it.
 */
using System.ComponentModel;
using System.Windows;

using MultiCameraManagementApplication.Interactions;
using MultiCameraManagementApplication.Models.States;
using MultiCameraManagementApplication.Properties;

using Prism.Commands;
using Prism.Mvvm;

namespace MultiCameraManagementApplication.ViewModels;

public class ObservableImportFile : BindableBase, ISelectable
{
    private DelegateCommand<IMouseStatus> _onMouseOverCheckBox;
    private string _filePath = string.Empty;
    private bool _isSelected;
    private bool _isSelectedRow;
    private int _index;
    private ResultImport _result;
    private string _password = string.Empty;
    private Visibility _errorIconVisiblity = Visibility.Hidden;
    private string _toolTipErrorMessgae = string.Empty;
    public ObservableImportFile(string filePath, int index)
    {
        _filePath = filePath;
        _index = index;
    }

    /// <summary>
    /// Raised by the IsSelected setter on every assignment, even one that leaves the value
    /// unchanged, and by ChangeCanFileSelected when the pointer is off the checkbox.
    /// </summary>
    public event PropertyChangedEventHandler CheckBoxPropertyChanged;
    /// <summary>
    /// Raised on every mouse-status command, with PropertyName set to "True" when the pointer is
    /// neither directly over the element nor inside the checkbox, and "False" otherwise.
    /// </summary>
    public event PropertyChangedEventHandler CheckBoxMouseOver;
    public int Index
    {
        get => _index;
        set => SetProperty(ref _index, value);
    }
    public string FilePath
    {
        get => _filePath;
        set => SetProperty(ref _filePath, value);
    }
    public string Password
    {
        get => _password;
        set
        {
            SetProperty(ref _password, value);
            // PasswordString has no backing field, so bound masked text refreshes only because of
            // this extra notice.
            RaisePropertyChanged(nameof(PasswordString));
        }
    }
    public string PasswordString => ConvertPasswordToAsterisk();
    public ResultImport Result
    {
        get => _result;
        set
        {
            SetProperty(ref _result, value);
            RaisePropertyChanged(nameof(ResultString));
        }
    }
    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            SetProperty(ref _isSelected, value);
            CheckBoxPropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
        }
    }
    public bool IsSelectedRow
    {
        get => _isSelectedRow;
        set => SetProperty(ref _isSelectedRow, value);
    }
    public string ResultString => ConvertResultImportingCredentialToString(Result);
    public string ToolTipErrorMessgae
    {
        get => _toolTipErrorMessgae;
        set => SetProperty(ref _toolTipErrorMessgae, value);
    }
    public Visibility ErrorIconVisiblity
    {
        get => _errorIconVisiblity;
        set => SetProperty(ref _errorIconVisiblity, value);
    }
    /// <summary>
    /// Created on first read and reused afterwards; each execution passes the current mouse status
    /// to ChangeCanFileSelected.
    /// </summary>
    public DelegateCommand<IMouseStatus> OnMouseOverCheckBox => _onMouseOverCheckBox ?? (_onMouseOverCheckBox = new DelegateCommand<IMouseStatus>(ChangeCanFileSelected));

    /// <summary>
    /// Maps Success, Failure and Cancel to localized resource text; any other value yields an empty
    /// string.
    /// </summary>
    private static string ConvertResultImportingCredentialToString(ResultImport result)
        => result switch
        {
            ResultImport.Success => Resources.success,
            ResultImport.Failure => Resources.failed,
            ResultImport.Cancel => Resources.cancel,
            _ => string.Empty,
        };
    private void ChangeCanFileSelected(IMouseStatus status)
    {
        if (!status.IsMouseDirectlyOver && !status.IsCursorInCheckBox)
        {
            CheckBoxPropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(IsSelected)));
        }
        CheckBoxMouseOver?.Invoke(this, new PropertyChangedEventArgs((!status.IsMouseDirectlyOver && !status.IsCursorInCheckBox).ToString()));
    }

    /// <summary>
    /// Builds one asterisk per character, so the length shows but the content does not: "abc" gives
    /// "***", and an empty password gives an empty string.
    /// </summary>
    private string ConvertPasswordToAsterisk()
    {
        var passLength = Password.Length;
        var passwordAsterisk = string.Empty;
        for (int i = 0; i < passLength; i++)
        {
            passwordAsterisk += "*";
        }
        return passwordAsterisk;
    }
}
