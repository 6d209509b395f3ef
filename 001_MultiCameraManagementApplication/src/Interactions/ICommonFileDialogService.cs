using Microsoft.Win32;
using System.Collections.Generic;

namespace MultiCameraManagementApplication.Interactions
{
    /// <summary>
    /// サービスクラス
    /// </summary>
    public interface ICommonFileDialogService
    {
        /// <summary>
        /// ファイルダイアログ生成
        /// </summary>
        /// <param name="settings">設定</param>
        /// <returns>OKは true</returns>
        bool ShowDialog(ICommonFileDialogSettings settings);

        /// <summary>
        /// フォルダ選択ダイアログ生成
        /// </summary>
        /// <param name="settings">設定</param>
        /// <returns>OKは true</returns>
        bool ShowDialogForOpenFolder(ICommonFileDialogSettings settings);

    }

    /// <summary>
    /// ファイルダイアログの設定
    /// </summary>
    public interface ICommonFileDialogSettings
    {
        /// <summary> ファイル名に拡張子が含まれていない場合に、拡張子を追加するかどうかを示す値を取得または設定</summary>
        bool AddExtention { get; set; }

        /// <summary> 存在しないファイルが指定された場合は、警告を表示するかどうかを示す値を取得または設定する </summary>
        bool CheckFileExists { get; set; }

        /// <summary> 存在しないパスが指定された場合は、警告を表示するかどうかを示す値を取得または設定 </summary>
        bool CheckPathExists { get; set; }

        /// <summary> カスタム場所リストを取得 </summary>
        IList<FileDialogCustomPlace> CustomPlace { get; set; }

        /// <summary> ファイル内の既定の拡張子を取得または設定 </summary>
        string DefaultExt { get; set; }

        /// <summary> ショートカットのリンク先を返すかどうかを示す値を取得または設定 </summary>
        bool DereferenceLinks { get; set; }

        /// <summary> ダイアログボックスに表示するファイル名を取得または設定 </summary>
        string FileName { get; set; }

        /// <summary> このダイアログボックスに選択されているすべてのファイルのフルパスを取得 </summary>
        string[] FileNames { get; set; }

        /// <summary> ファイル一覧ボックス内のファイルの種類を指定する方式を取得または設定 </summary>
        string Filter { get; set; }

        /// <summary> ファイル読み込みダイアログ ボックスに表示されているファイルの種類の選択を取得または設定 </summary>
        int FilterIndex { get; set; }

        /// <summary> ファイル ダイアログ ボックスに最初に表示されるディレクトリを取得または設定 </summary>
        string InitialDirectory { get; set; }

        /// <summary> ダイアログボックスに表示するファイル名を取得または設定 </summary>
        string SafeFileName { get; set; }

        /// <summary> このダイアログボックスに選択されているすべてのファイルのファイル名と拡張子を含む文字列の配列を取得 </summary>
        string[] SafeFileNames { get; set; }

        /// <summary> エンドユーザがコモンダイアログボックスを使用して選択したファイルまたは操作を識別するユーザー定義の文字列を取得または設定 </summary>
        object Tag { get; set; }

        /// <summary> ダイアログボックスのタイトルバーに表示するダイアログボックスのタイトルを取得または設定 </summary>
        string Title { get; set; }

        /// <summary> ファイル名とパスの入力時に、無効な文字またはパターン（ファイル名の場合はスラッシュなど）が含まれているかどうかを確認するかどうかを示す値を取得または設定 </summary>
        bool ValidateNames { get; set; }

    }

}
