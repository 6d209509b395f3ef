using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 接続情報ダイアログでの再接続指示のアクション
    /// </summary>
    public class ConnectButtonClickedFromConnectionInformationAction : ISaveDeviceListAction
    {
        /// <summary>
        /// 対象機材のMACアドレスリスト
        /// </summary>
        public List<string> MacAddressList { get; set; }
        /// <summary>
        /// SSL通信か
        /// </summary>
        public bool IsSSL { get; set; }

        /// <summary>
        /// ポート番号
        /// </summary>
        public uint PortNumber { get; set; }
    }
}
