/*
 * Bindable row model for one camera in a group list. The constructor copies the camera's fields
 * and subscribes to the Redux store. Whenever the registered-device entry matching this row's MAC
 * address changes, only the device name is refreshed. Clicking the address dispatches a hyperlink
 * action carrying the stored port and SSL flag, and mouse-over commands raise checkbox events for
 * listeners. Dispose ends the store subscription.
 */
using MultiCameraManagementApplication.Interactions;
using Prism.Commands;
using Prism.Mvvm;
using Redux;
using System;
using System.ComponentModel;
using System.Linq;
using System.Reactive.Linq;

namespace MultiCameraManagementApplication.ViewModels;

public class ObservableGroupDevice : BindableBase, ISelectable
{
    private readonly IStore<Models.States.State> _store;
    private readonly IDisposable _unsubscriber;
    /// <summary>
    /// Kept as a string because the hyperlink action takes the port in that form.
    /// </summary>
    private readonly string _portNo;
    private readonly bool _isSsl;
    private string _macAddress = string.Empty;
    private string _macAddressEntity = string.Empty;
    private string _deviceName = string.Empty;
    private string _modelName = string.Empty;
    private string _iPv4Address = string.Empty;
    private string _groupName = string.Empty;
    private bool _isSelected;
    private bool _isSelectedRow;
    /// <summary>
    /// Rows start enabled; only the setter can disable them.
    /// </summary>
    private bool _isEnabledRow = true;
    private bool _isIPv4;
    /// <summary>
    /// Both commands are created lazily on first access and then reused.
    /// </summary>
    private DelegateCommand<IMouseStatus>? _onMouseOverCameraCheckBox;
    private DelegateCommand<Uri>? _onAddressClicked;
    /// <summary>
    /// IPアドレスクリック時の処理
    /// </summary>
    public DelegateCommand<Uri> OnAddressClicked => _onAddressClicked ?? (_onAddressClicked = new(OpenSettingPage, _ => true));
    /// <summary>
    /// チェックボックスにマウスカーソルが入っている時の処理
    /// </summary>
    public DelegateCommand<IMouseStatus> OnMouseOverCheckBox => _onMouseOverCameraCheckBox ?? (_onMouseOverCameraCheckBox = new DelegateCommand<IMouseStatus>(ChangeCanDeviceSelected));
    /// <summary>
    /// MACアドレス(表示用)
    /// </summary>
    public string MacAddress
    {
        get => _macAddress;
        set { SetProperty(ref _macAddress, value); }
    }
    /// <summary>
    /// MACアドレス(エンティティ用)
    /// </summary>
    public string MacAddressEntity
    {
        get => _macAddressEntity;
        set
        {
            SetProperty(ref _macAddressEntity, value);
            // The display form is derived here, so callers should set MacAddressEntity rather than
            // MacAddress, or the two would disagree.
            MacAddress = PresentationUtilities.ConvertMacAddressForDisplay(value).ToLower();
        }
    }
    /// <summary>
    /// Model名
    /// </summary>
    public string ModelName
    {
        get => _modelName;
        set { SetProperty(ref _modelName, value); }
    }
    /// <summary>
    /// デバイス名
    /// </summary>
    public string DeviceName
    {
        get => _deviceName;
        set { SetProperty(ref _deviceName, value); }
    }
    /// <summary>
    /// IPv4アドレス
    /// </summary>
    public string IPv4Address
    {
        get => _iPv4Address;
        set { SetProperty(ref _iPv4Address, value); }
    }
    /// <summary>
    /// グループ名
    /// </summary>
    public string GroupName
    {
        get => _groupName;
        set { SetProperty(ref _groupName, value); }
    }
    /// <summary>
    /// デバイス選択状態
    /// </summary>
    public bool IsSelected
    {
        get => _isSelected;
        set
        {
            SetProperty(ref _isSelected, value);
            // Raised even when SetProperty finds the value unchanged, so listeners are notified on
            // every assignment.
            CheckBoxPropertyChanged?.Invoke(this, new(nameof(IsSelected)));
        }
    }
    /// <summary>
    /// 行選択状態
    /// </summary>
    public bool IsSelectedRow
    {
        get => _isSelectedRow;
        set { SetProperty(ref _isSelectedRow, value); }
    }
    /// <summary>
    /// 行有効状態
    /// </summary>
    public bool IsEnabledRow
    {
        get => _isEnabledRow;
        set { SetProperty(ref _isEnabledRow, value); }
    }
    /// <summary>
    /// IPv4判定
    /// </summary>
    public bool IsIPv4
    {
        get => _isIPv4;
        set { SetProperty(ref _isIPv4, value); }
    }
    /// <summary>
    /// チェックボックス状態変更
    /// </summary>
    public event PropertyChangedEventHandler? CheckBoxPropertyChanged;
    /// <summary>
    /// チェックボックスのマウスオーバー状態変更
    /// </summary>
    public event PropertyChangedEventHandler? CheckBoxMouseOver;
    public ObservableGroupDevice(IStore<Models.States.State> store, Models.States.Camera camera)
    {
        _portNo = camera.PortNo.ToString();
        _isSsl = camera.IsSsl;
        IsIPv4 = camera.IsIPv4;
        // Must be set before the subscription below, because FindDevice matches store entries
        // against this value.
        MacAddressEntity = camera.MacAddress;
        DeviceName = camera.CameraName;
        ModelName = camera.ModelName;
        IPv4Address = camera.HostName;
        _store = store;
        // DistinctUntilChanged compares the matched camera entry using its type's default
        // equality, so UpdateDevice runs only when that entry differs from the previous one.
        _unsubscriber = _store.DistinctUntilChanged(x => FindDevice(x)).Subscribe((Models.States.State state) => UpdateDevice(FindDevice(state)));
    }
    public void Dispose()
    {
        _unsubscriber.Dispose();
    }
    private void ChangeCanDeviceSelected(IMouseStatus status)
    {
        // When the cursor is neither directly over the element nor inside the checkbox, the
        // selection change is re-announced.
        if (!status.IsMouseDirectlyOver && !status.IsCursorInCheckBox)
        {
            CheckBoxPropertyChanged?.Invoke(this, new(nameof(IsSelected)));
        }
        // The event's property name carries the text "True" when the cursor has left both areas
        // and "False" otherwise, not a real property name.
        CheckBoxMouseOver?.Invoke(this, new((!status.IsMouseDirectlyOver && !status.IsCursorInCheckBox).ToString()));
    }

    private void OpenSettingPage(Uri uri)
    {
        // The host is the URI text exactly as it was given, paired with the port and SSL flag
        // captured at construction.
        _store.Dispatch(new Actions.HyperLinkClickedAction() { Host = uri.OriginalString, IsSsl = _isSsl, PortNo = _portNo });
    }
    private void UpdateDevice(Models.States.Camera? device)
    {
        // Null means no registered device has this MAC address; the displayed name is then left as
        // it was.
        if (device is not null)
        {
            DeviceName = device.CameraName;
        }
    }
    /// <summary>
    /// State取得
    /// </summary>
    /// <param name="state"></param>
    /// <returns></returns>
    private Models.States.Camera? FindDevice(Models.States.State state)
    {
        // Uses exact, case-sensitive string equality on the entity MAC address, and takes the
        // first match if duplicates exist.
        return state.ApplicationState.RegisteredDeviceList.Entity.FirstOrDefault(d => MacAddressEntity == d.MacAddress);
    }
}
