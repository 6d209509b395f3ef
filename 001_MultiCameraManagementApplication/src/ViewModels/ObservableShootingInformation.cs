/*
 * Holds the shooting-information panel state for binding: whether the summary and detail views are
 * shown, whether a custom picture can be used and its number, and the gamma and color space.
 * Outside code changes the read-only values only through the Update methods.
 * ClearShootingInformation returns every field to its initial value. The detail toggle command is
 * enabled only while the summary is visible.
 */
using Prism.Commands;
using Prism.Mvvm;

namespace MultiCameraManagementApplication.ViewModels;

public class ObservableShootingInformation : BindableBase
{
    private bool _isVisibleShootingInformation = false;
    private bool _isVisibleShootingDetailInformation = false;
    private bool _canUseCustomPicture = false;
    private string _customPicture = string.Empty;
    private DelegateCommand _onShowShootingDetailInformationClicked;
    private Models.States.Gamma _currentGamma = Models.States.Gamma.None;
    private Models.States.ColorSpace _currentColorSpace = Models.States.ColorSpace.None;
    public bool IsVisibleShootingInformation
    {
        get => _isVisibleShootingInformation;
        set => SetProperty(ref _isVisibleShootingInformation, value);
    }

    public bool IsVisibleShootingDetailInformation
    {
        get => _isVisibleShootingDetailInformation;
        set => SetProperty(ref _isVisibleShootingDetailInformation, value);
    }
    public bool CanUseCustomPicture
    {
        get => _canUseCustomPicture;
        private set => SetProperty(ref _canUseCustomPicture, value);
    }
    public string CustomPicture
    {
        get => _customPicture;
        private set => SetProperty(ref _customPicture, value);
    }
    public Models.States.Gamma CurrentGamma
    {
        get => _currentGamma; private set => SetProperty(ref _currentGamma, value);
    }
    public Models.States.ColorSpace CurrentColorSpace
    {
        get => _currentColorSpace; private set => SetProperty(ref _currentColorSpace, value);
    }

    /// <summary>
    /// Toggles the detail view on each execution. ObservesProperty makes the command re-query
    /// CanExecute whenever IsVisibleShootingInformation changes, so controls bound to it enable and
    /// disable along with the summary.
    /// </summary>
    public DelegateCommand OnShowShootingDetailInformationClicked => _onShowShootingDetailInformationClicked ?? (_onShowShootingDetailInformationClicked = new DelegateCommand(
        () => IsVisibleShootingDetailInformation = !IsVisibleShootingDetailInformation,
        () => IsVisibleShootingInformation).ObservesProperty(() => IsVisibleShootingInformation));

    public void UpdateCanUseCustomPicture(bool canUseCP)
        => CanUseCustomPicture = canUseCP;

    /// <summary>
    /// Stores the number as display text, so 3 becomes "3".
    /// </summary>
    public void UpdateCustomPicture(int cp)
        => CustomPicture = cp.ToString();

    public void UpdateGamma(Models.States.Gamma gamma)
        => CurrentGamma = gamma;

    public void UpdateColorSpace(Models.States.ColorSpace colorSpace)
        => CurrentColorSpace = colorSpace;

    /// <summary>
    /// Resets every field to the value its initializer gives; SetProperty raises notices only for
    /// fields that actually change.
    /// </summary>
    public void ClearShootingInformation()
    {
        // The chained assignment sets the detail flag first, then the summary flag. Hiding the
        // summary also disables the toggle command through its observed property.
        IsVisibleShootingInformation = IsVisibleShootingDetailInformation = false;
        CanUseCustomPicture = false;
        CustomPicture = string.Empty;
        CurrentGamma = Models.States.Gamma.None;
        CurrentColorSpace = Models.States.ColorSpace.None;
    }
}
