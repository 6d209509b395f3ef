/*
 * Holds string constants whose values are spelled exactly like their own names, so code that sets
 * or compares sort member paths can use a compiler-checked identifier instead of a repeated
 * literal. Being const, each value is copied into the code that uses it at compile time, so a
 * changed value needs those callers rebuilt.
 */
namespace CameraDiscoveryTool.Interactions
{
    public static class SortMemberPath
    {
        /// <summary>
        /// Each value must stay identical to its constant name; a misspelt value still compiles but
        /// no longer matches the intended key.
        /// </summary>
        public const string EquipmentCategory = "EquipmentCategory";
        public const string ModelName = "ModelName";
        public const string DeviceName = "DeviceName";
        public const string MacAddress = "MacAddress";
        public const string SerialNo = "SerialNo";
        public const string IPv4Address = "IPv4Address";
        public const string IPv6Address = "IPv6Address";
        public const string AutoIP = "AutoIP";
        public const string DhcpMode = "DhcpMode";
        public const string PortNo = "PortNo";
        public const string FirmVersion = "FirmVersion";
        public const string State = "State";
        public const string AddOnNumber = "AddOnNumber";
        public const string VideoRecordingState = "VideoRecordingState";
        public const string CanVoice = "CanVoice";
        public const string FrameFrequency = "FrameFrequency";
        public const string GammaColorSpace = "GammaColorSpace";
        public const string Resolution12gSdi = "Resolution12gSdi";
        public const string Resolution3gSdi = "Resolution3gSdi";
        public const string ResolutionHdmi = "ResolutionHdmi";
        public const string Note = "Note";
        public const string CanRegister = "CanRegister";

        /// <summary>
        /// Network-setting keys, kept apart from the device-list keys above.
        /// </summary>
        public const string SubnetMask = "SubnetMask";
        public const string DefaultGateWay = "DefaultGateWay";

        /// <summary>
        /// File-name and password keys form their own block.
        /// </summary>
        public const string OutputFileName = "OutputFileName";
        public const string InputFileName = "InputFileName";
        public const string EncryptPassword = "EncryptPassword";

        /// <summary>
        /// Log and firmware-update keys close the list, following the same name-equals-value rule.
        /// </summary>
        public const string Date = "Date";
        public const string LogStatus = "LogStatus";
        public const string Detail = "Detail";
        public const string SelectedFirmupVersion = "SelectedFirmupVersion";
        public const string SelectedReturnInitializeSetting = "SelectedReturnInitializeSetting";


    }
}
