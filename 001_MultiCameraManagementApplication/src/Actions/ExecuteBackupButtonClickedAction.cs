using MultiCameraManagementApplication.Models.Middlewares;
using Redux;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// バックアップ実行アクション
    /// </summary>
    public class ExecuteBackupButtonClickedAction: IAction
    {
        /// <summary>
        /// バックアップ情報
        /// </summary>
        public class Detail
        {
            /// <summary>
            /// バックアップファイル名
            /// </summary>
            public string OutputFileName{ get; set; }

            /// <summary>
            /// 暗号パスワード
            /// </summary>
            public string EncryptPassword { get; set; }
        }
        /// <summary>
        /// コンフィグ有無
        /// </summary>
        public bool IsSaveConfiguration { get; set; }

        /// <summary>
        /// バックアップ対象機材一欄
        /// </summary>
        public Dictionary<string,Detail> TargetDeviceParameterList { get; set; }

        /// <summary>
        /// バックアップファイルを出力先
        /// </summary>
        public string FolderPath { get; set; }
    }
}
