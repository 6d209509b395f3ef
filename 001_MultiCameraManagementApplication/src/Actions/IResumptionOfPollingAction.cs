using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ポーリングの再開に使用するアクションのインターフェース
    /// </summary>
    public class IResumptionOfPollingAction : IAction
    {
        /// <summary>
        /// 対象機材のMACアドレス
        /// </summary>
        public string MacAddress { get; set; }
    }
}
