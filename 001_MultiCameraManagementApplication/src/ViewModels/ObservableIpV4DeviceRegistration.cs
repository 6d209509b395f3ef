/*
 * Wraps an IPv4 device registration entry as a bindable device whose registration status is held
 * as localized display text. A fixed table turns the status into text, and GetCanRegisterState
 * reads it back by matching that text.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using MultiCameraManagementApplication.Models.States;
using MultiCameraManagementApplication.Properties;

using Redux;

namespace MultiCameraManagementApplication.ViewModels;

public class ObservableIpV4DeviceRegistration : ObservableDevice
{
    private string _canRegister;
    private readonly Dictionary<CanRegisterStatus, string> _registerStateConvertTable = new()
    {
        { CanRegisterStatus.Registrable, Resources.registrable },
        { CanRegisterStatus.UnRegistrableAuthenticationRequired, Resources.unRegistrableAuthenticationRequired },
        { CanRegisterStatus.UnRegistrableRegistered, Resources.unRegistrableRegistered },
        { CanRegisterStatus.UnRegistrable, Resources.unRegistrable }
    };

    public ObservableIpV4DeviceRegistration(Ipv4DeviceResistration src, IStore<State> store) : base(src, store)
    {
        CanRegister = ConvertRegisterStateToString(src.CanRegister);
    }

    public string CanRegister
    {
        get => _canRegister;
        set => SetProperty(ref _canRegister, value);
    }

    /// <summary>
    /// A status that is absent from the table throws KeyNotFoundException from the indexer.
    /// </summary>
    public string ConvertRegisterStateToString(CanRegisterStatus state)
        => _registerStateConvertTable[state] ?? throw new Exception($"Impossible type {state}");

    /// <summary>
    /// Works only while CanRegister holds text produced by ConvertRegisterStateToString; any other
    /// text makes First throw InvalidOperationException.
    /// </summary>
    public CanRegisterStatus GetCanRegisterState()
        => _registerStateConvertTable.First(x => x.Value.Equals(CanRegister)).Key;
}
