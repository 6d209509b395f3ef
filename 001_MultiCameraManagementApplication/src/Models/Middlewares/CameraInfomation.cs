/*
 * Holds one camera's identity, network address, login and status fields, and gives them copy and
 * value-equality behaviour. Clone copies every property into a new instance. Equals and
 * GetHashCode both use the same 18 properties and leave out IsIPv6, IsIPv4, IsControlEnabled and
 * CanUseSettingWebApp, so two instances that differ only in those flags compare equal and hash
 * alike.
 */
using MultiCameraManagementApplication.Models.States;
using System.Collections.Generic;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    public class CameraInfomation
    {
        public EquipmentCategoryType Catetory { get; set; }
        public string CameraName { get; set; }
        public string ModelName { get; set; }
        public string IpV4 { get; set; }
        public string IpV6 { get; set; }
        public bool IsSsl { get; set; }
        /// <summary>
        /// Port starts at 80 when not set; Clone and Equals carry and compare it like any other
        /// field.
        /// </summary>
        public uint Port { get; set; } = 80;
        public string MacAddress { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string FirmVersion { get; set; }
        public CameraState State { get; set; }
        public bool IsIPv6 { get; set; }
        public bool IsIPv4 { get; set; }
        public bool IsControlEnabled { get; set; }
        public bool CanUseSettingWebApp { get; set; }
        /// <summary>
        /// Has no initializer, so it is null until assigned.
        /// </summary>
        public List<string> GroupList { get; set; }
        public string AutoIpAddress { get; set; }
        public string SerialNumber { get; set; }
        public string Remarks { get; set; }
        public string ErrorLogLastLine { get; set; }
        public bool HasUnconfirmedErrorLog { get; set; }

        /// <summary>
        /// Copies are shallow: the new instance gets the same GroupList object, so adding a group
        /// through either instance changes both.
        /// </summary>
        public CameraInfomation Clone()
        {
            return new CameraInfomation
            {
                Catetory = Catetory,
                CameraName = CameraName,
                ModelName = ModelName,
                IpV4 = IpV4,
                IpV6 = IpV6,
                IsSsl = IsSsl,
                Port = Port,
                MacAddress = MacAddress,
                UserName = UserName,
                Password = Password,
                FirmVersion = FirmVersion,
                State = State,
                IsIPv6 = IsIPv6,
                IsIPv4 = IsIPv4,
                IsControlEnabled = IsControlEnabled,
                CanUseSettingWebApp = CanUseSettingWebApp,
                GroupList = GroupList,
                AutoIpAddress = AutoIpAddress,
                SerialNumber = SerialNumber,
                Remarks = Remarks,
                ErrorLogLastLine = ErrorLogLastLine,
                HasUnconfirmedErrorLog = HasUnconfirmedErrorLog
            };
        }

        /// <summary>
        /// Value equality over the fields also hashed below.
        /// </summary>
        public override bool Equals(object obj)
        {
            // The as cast yields null for null input or any other type, which sends those cases to
            // the fallback below.
            var info = obj as CameraInfomation;
            if (info != null)
                return (
                       info.Catetory == Catetory
                   && info.CameraName == CameraName
                   && info.FirmVersion == FirmVersion
                   && info.IpV6 == IpV6
                   && info.IpV4 == IpV4
                   && info.IsSsl == IsSsl
                   && info.MacAddress == MacAddress
                   && info.ModelName == ModelName
                   && info.Password == Password
                   && info.Port == Port
                   && info.UserName == UserName
                   && info.State == State
                   && info.GroupList == GroupList
                   && info.AutoIpAddress == AutoIpAddress
                   && info.SerialNumber == SerialNumber
                   && info.Remarks == Remarks
                   && info.ErrorLogLastLine == ErrorLogLastLine
                   && info.HasUnconfirmedErrorLog == HasUnconfirmedErrorLog
                );
            // Object's default equality is by reference, so null or a non-camera argument gives
            // false.
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // Sums per-field hashes, with null strings or a null list counting as 0. Every field
            // Equals compares is included, so equal instances always get equal hashes.
            return Catetory.GetHashCode()
                + (CameraName?.GetHashCode() ?? 0)
                + (ModelName?.GetHashCode() ?? 0)
                + (IpV4?.GetHashCode() ?? 0)
                + (IpV6?.GetHashCode() ?? 0)
                + IsSsl.GetHashCode()
                + Port.GetHashCode()
                + (MacAddress?.GetHashCode() ?? 0)
                + (UserName?.GetHashCode() ?? 0)
                + (Password?.GetHashCode() ?? 0)
                + (FirmVersion?.GetHashCode() ?? 0)
                + State.GetHashCode()
                + (GroupList?.GetHashCode() ?? 0)
                + (AutoIpAddress?.GetHashCode() ?? 0)
                + (SerialNumber?.GetHashCode() ?? 0)
                + (Remarks?.GetHashCode() ?? 0)
                + (ErrorLogLastLine?.GetHashCode() ?? 0)
                + HasUnconfirmedErrorLog.GetHashCode();
        }
    }
}
