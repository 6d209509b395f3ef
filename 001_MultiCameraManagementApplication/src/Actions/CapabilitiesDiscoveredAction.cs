using MultiCameraManagementApplication.Models.States;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 能力のパラメータを取得したアクション
    /// </summary>
    public class CapabilitiesDiscoveredAction : IAction
    {
        /// <summary>
        /// MACアドレス
        /// </summary>
        public string MacAddress { get; set; }

        /// <summary>
        /// 機材のカテゴリ
        /// </summary>
        public EquipmentCategoryType Category { get; set; }

        /// <summary>
        /// スタンバイできる機材か
        /// </summary>
        public bool CanStandby { get; set; }

        /// <summary>
        /// バックアップできる機材か
        /// </summary>
        public bool CanBackup { get; set; }

        /// <summary>
        /// リストア出来る機材か
        /// </summary>
        public bool CanRestore { get; set; }

        /// <summary>
        /// コピー出来る機材か
        /// </summary>
        public bool CanCopyConfiguration { get; set; }

        /// <summary>
        /// ファームアップ可能な機材か
        /// </summary>
        public bool CanFirmup { get; set; }

        /// <summary>
        /// 再起動出来る機材か
        /// </summary>
        public bool CanReboot { get; set; }

        /// <summary>
        /// 初期化出来る機材か
        /// <para>Webから権限なしで初期化は出来ない</para>
        /// </summary>
        public bool CanInitialize { get; set; }

        /// <summary>
        /// 角度初期化出来る機材か
        /// <para>Webから権限なしで初期化は出来ない</para>
        /// </summary>
        public bool CanInitializeAngle { get; set; }

        /// <summary>
        /// アドオン管理できる機材か
        /// </summary>
        public bool HasAddon { get; set; }

        /// <summary>
        /// エラーログを取得出来る機材か
        /// </summary>
        public bool CanGetLog { get; set; }

        /// <summary>
        /// 設定できる機材か
        /// </summary>
        public bool CanConfigure { get; set; }

        /// <summary>
        /// サポートされているポート番号
        /// </summary>
        public uint PortNo { get; set; }
    }
}
