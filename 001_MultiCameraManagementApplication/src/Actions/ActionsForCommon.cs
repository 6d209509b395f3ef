using MultiCameraManagementApplication.Models.Middlewares;
using MultiCameraManagementApplication.Models.States;
using Redux;
using System.Collections.Generic;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// ファームアップ開始ボタン操作実行アクション
    /// </summary>
    public class ExecuteFirmwareUpdateButtonClickedAction : IAction
    {
        /// <summary>
        /// ファームアップ対象カメラのMacAddress
        /// </summary>
        public List<string> TargetMacAddress { get; set; } = null!;

        /// <summary>
        /// ファームアップファイル情報
        /// </summary>
        public List<FirmwareFileInfo> FirmwareFileInfos { get; set; } = null!;

        /// <summary>
        /// 初期化設定再実施要否
        /// </summary>
        public List<ReturnInitializeSetting> ReturnInitializeSettings { get; set; } = null!;

        /// <summary>
        ///  通信プロトコル
        /// </summary>
        public List<FirmwareUpdateProtocol> Protocols { get; set; } = null!;
    }

    /// <summary>
    /// 指定されたMACアドレスのカメラのファームアップの準備が整ったときに通知するアクション
    /// </summary>
    public class AboutToExecuteFirmwareUpdateAction : IAction
    {
        /// <summary>
        /// 対象カメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;
    }

    /// <summary>
    /// ファームアップに失敗したときに通知するアクション
    /// </summary>
    public class FailedFirmwareUpdateAction : IPollingFailedAction
    {
        /// <summary>
        /// ファームアップに失敗したカメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;
    }

    /// <summary>
    /// グループ追加ボタン操作時アクション
    /// </summary>
    public class AddGroupButtonClickedAction : ISaveDeviceListAction
    {
        /// <summary>
        /// グループ名
        /// </summary>
        public string GroupName { get; set; } = null!;
    }

    /// <summary>
    /// グループ削除ボタン操作時アクション
    /// </summary>
    public class DeleteGroupButtonClickedAction : ISaveDeviceListAction
    {
        /// <summary>
        /// グループ名
        /// </summary>
        public string GroupName { get; set; } = null!;
    }
   
    /// <summary>
    /// グループ名変更時アクション
    /// </summary>
    public class GroupNameChangedAction : ISaveDeviceListAction
    {
        /// <summary>
        /// 変更の操作後グループ名
        /// </summary>
        public string GroupName { get; set; } = null!;

        /// <summary>
        /// 変更の操作前グループ名
        /// </summary>
        public string LastGroupName { get; set; } = null!;
    }

    /// <summary>
    /// グループにデバイスを移動するアクション
    /// </summary>
    public class MoveGroupDeviceListAction : ISaveDeviceListAction
    {
        /// <summary>
        /// グループ名
        /// </summary>
        public string GroupName { get; set; } = null!;

        /// <summary>
        /// 対象となるデバイスのMAC Address一覧
        /// </summary>
        public List<string> TargetMacAddressList { get; set; } = null!;
    }

    /// <summary>
    /// 全カメラリストに移動するアクション
    /// </summary>
    public class MoveAllDeviceListAction : ISaveDeviceListAction
    {
        /// <summary>
        /// グループ名
        /// </summary>
        public string GroupName { get; set; } = null!;

        /// <summary>
        /// 対象のMAC Address一覧
        /// </summary>
        public List<string> TargetMacAddressList { get; set; } = null!;
    }

    /// <summary>
    /// インポートファイルの読込みが成功していることを通知するアクション
    /// </summary>
    public class ImportConfigReadyAction : IAction
    {
        /// <summary>
        /// インポート情報にカメラ一覧が含まれているかどうか
        /// </summary>
        public bool DoesImportCameraList { get; set; }

        /// <summary>
        /// インポート情報に全体設定情報が含まれているかどうか
        /// </summary>
        public bool DoesImportApplicationConfig { get; set; }
    }
    /// <summary>
    /// インポートボタンが操作された時通知するアクション
    /// </summary>
    public class ImportButtonClickedAction : IAction
    {
        /// <summary>
        ///  インポートファイルにカメラ一覧情報を含むか
        /// </summary>
        public bool DoesImportCameraList { get; set; }

        /// <summary>
        /// インポートファイルに全体設定情報を含むか
        /// </summary>
        public bool DoesImportApplicationConfig { get; set; }
    }

    /// <summary>
    /// HardwareIDを更新したときに通知するアクション
    /// </summary>
    public class HardwareIDUpdatedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;
        /// <summary>
        /// 更新したHardwareID
        /// </summary>
        public string HardwareID { get; set; } = null!;
    }

    /// <summary>
    /// カメラの型番情報を更新したときに通知するアクション
    /// </summary>
    public class ModelNameUpdatedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        /// 更新したModelName
        /// </summary>
        public string ModelName { get; set; } = null!;
    }

    /// <summary>
    /// カメラの名称を更新したときに通知するアクション
    /// </summary>
    public class DeviceNameUpdatedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        /// 更新したDeviceName
        /// </summary>
        public string DeviceName { get; set; } = null!;
    }

    /// <summary>
    /// カメラのファームウェアバージョンのを更新したときに通知するアクション
    /// </summary>
    public class FirmVersionUpdatedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        ///更新したFirmVersion
        /// </summary>
        public string FirmVersion { get; set; } = null!;
    }

    /// <summary>
    /// カメラのビデオ記録状態のを更新したときに通知するアクション
    /// </summary>
    public class RecordStatusUpdatedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        /// 更新したRecordStatus
        /// </summary>
        public VideoRecordingState VideoRecordingState { get; set; }
    }
    
    /// <summary>
    /// カメラの出力情報のを更新したときに通知するアクション
    /// </summary>
    public class OutputUpdatedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;
      
        /// <summary>
        /// 更新した出力先テーブル
        /// </summary>
        public Dictionary<int,List<OutputDestination>> OutputDestinationTable { get; set; }=null!;
    }

    /// <summary>
    ///カメラの出力情報を更新したときに通知するアクション
    /// </summary>
    public class OutputInformationUpdatedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        ///  更新した出力情報テーブル
        /// </summary>
        public Dictionary<int, OutputInformation> OutputTable { get; set; } = null!;
    }

    /// <summary>
    /// カメラのガンマの値を更新したときに通知するアクション
    /// </summary>
    public class GammaUpdatedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        ///  更新したガンマ
        /// </summary>
        public Gamma Gamma { get; set; } 
    }
    /// <summary>
    /// カメラの色域情報を更新したときに通知するアクション
    /// </summary>
    public class ColorSpaceUpdatedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        ///  更新した色域
        /// </summary>
        public ColorSpace ColorSpace { get; set; }
    }

    /// <summary>
    /// カメラのスタンバイ状態を更新したときの通知するアクション
    /// </summary>
    public class StandbyUpdatedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacアドレス
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        /// スタンバイ状態
        /// </summary>
        public Models.States.Standby.Status StandbyStatus { get; set; }

        /// <summary>
        /// この時点で検出されているSslPolicyErrors
        /// </summary>
        public System.Net.Security.SslPolicyErrors? SslPolicyErrors { get; set; }

    }

    /// <summary>
    /// カスタムピクチャーを更新した通知するアクション
    /// </summary>
    public class CustomPictureUpdatedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacアドレス
        /// </summary>
        public string MacAddress { get; set; } = null!;
        /// <summary>
        /// カスタムピクチャー
        /// </summary>
        public uint CustomPicture { get; set; }
    }

    /// <summary>
    /// 情報取得イベント失敗で発火するアクション
    /// </summary>
    public class FailedFetchInformtionAction : IPollingFailedAction
    {
        /// <summary>
        /// カメラのMacアドレス
        /// </summary>
        public string MacAddress { get; set; } = null!;
    }

    /// <summary>
    /// カメラからお知らせを通知された時
    /// </summary>
    public class StandbyDetectedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacアドレス
        /// </summary>
        public string MacAddress { get; set; } = null!;

         /// <summary>
        /// スタンバイ状態
        /// </summary>
        public Models.States.Standby.Status StandbyStatus { get; set; }

    }

    /// <summary>
    /// カメラのホスト部をクリックされた時のアクション
    /// </summary>
    public class HyperLinkClickedAction : IAction
    {
        /// <summary>
        /// カメラのHost部
        /// </summary>
        public string Host { get; set; } = null!;

        /// <summary>
        ///  SSL通信を行うか
        /// </summary>
        public bool IsSsl { get; set; }

        /// <summary>
        /// ポート番号
        /// </summary>
        public string PortNo { get; set; } = null!;
    }

    /// <summary>
    /// カメラ製品のポート番号部を操作した時のアクション
    /// </summary>
    public class AddonLinkClickedAction : IAction
    {
        /// <summary>
        /// カメラのHost部
        /// </summary>
        public string Host { get; set; } = null!;

        /// <summary>
        ///  SSL通信を行うか
        /// </summary>
        public bool IsSsl { get; set; }

        /// <summary>
        /// ポート番号
        /// </summary>
        public string PortNo { get; set; } = null!;
    }

    /// <summary>
    /// テキストボックスがフォーカスを得てユーザーが文字入力できる状態にするアクション
    /// </summary>
    public class TextBoxEditingAction : IAction
    {
    }

    /// <summary>
    /// テキストボックスがフォーカスを失いユーザーが文字入力した内容が保存できる状態にするアクション
    /// </summary>
    public class TextBoxUneditedction : IAction
    {
    }

    /// <summary>
    /// 登録デバイス一覧のソートが変更されたときに通知するアクション
    /// </summary>
    public class RegisteredDeviceListSortChangedAction : IAction
    {
        /// <summary>
        /// ソートの情報
        /// </summary>
        public ListSortInfomation ListSortInfomation { get; set; } = null!;
    }

    /// <summary>
    /// 登録デバイス一覧の列の並び順が変更されたときに通知するアクション
    /// </summary>
    public class RegisteredDeviceListColumnOrderChangedAction : IAction
    {
        /// <summary>
        /// 並び順リスト
        /// </summary>
        public List<ColumnDisplayOrder> OrderList { get; set; } = null!;
    }

    /// <summary>
    /// 登録デバイス一覧の列の幅が変更されたときに通知するアクション
    /// </summary>
    public class RegisteredDeviceListColumnWidthChangedAction : IAction
    {
        /// <summary>
        /// デバイス情報リストの列の幅
        /// </summary>
        public ColoumnWidthDeviceItem DeviceItemColoumnWidth { get; set; } = null!;
    }

    /// <summary>
    /// 一覧にカメラが追加・削除され並びが変わったときに通知するアクション
    /// </summary>
    public class DeviceListChangedAction : IAction
    {
        /// <summary>
        /// ソートとフィルターを適用したカメラのMacAddressをリストにまとめた情報
        /// </summary>
        public List<string> OrderedAndFilteredMacAddressList { get; set; } = null!;
    }

    /// <summary>
    /// ソートが動作されたときに通知するアクション
    /// </summary>
    public class DeviceListSortedAction : IAction
    {
        /// <summary>
        /// ソートを適用したカメラのMacAddressをリストにまとめた情報
        /// </summary>
        public List<string> OrderedMacAddressList { get; set; } = null!;
    }

    /// <summary>
    ///  メインウィンドウのタブが選択されたときに通知するアクション
    /// </summary>
    public class MainWindowTabSelectedAction : IAction
    {
        /// <summary>
        /// 選択されたタブ情報
        /// </summary>
        public DeviceImageListTab SelectedTab { get; set; }
    }

    /// <summary>
    ///  メインウィンドウが読み込まれたときに通知するアクション
    /// </summary>
    public class MainWindowLoadedAction : IAction
    {
    }

    /// <summary>
    ///  メインウィンドウがクローズされたときに通知するアクション
    /// </summary>
    public class MainWindowClosingAction : IWindowClosingAction, ISaveApplicationConfigAction, ISaveDeviceListAction
    {
    }

    /// <summary>
    /// 画像有りタブのカメラの選択リストが変わったときに通知するアクション
    /// </summary>
    public class SelectedDeviceListAction : IAction
    {
        /// <summary>
        /// 選択されているカメラのMacAddressリスト
        /// </summary>
        public List<string> MacAddressList { get; set; } = null!;
    }

    /// <summary>
    ///デバイス削除実行時に出力するアクション
    /// </summary>
    public class ExecuteRemoveDeviceDirectedAction : ISaveDeviceListAction
    {
        /// <summary>
        /// 選択されているカメラのMacAddressリスト
        /// </summary>
        public IEnumerable<string> SelectedMacAddresses { get; set; } = null!;
    }

    /// <summary>
    ///画像確認押下時に出力するアクション
    /// </summary>
    public class ExecuteCheckImageClickedAction : IAction
    {
        /// <summary>
        /// 選択されているカメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;
    }

    /// <summary>
    ///環境設定メニューで[遷移]押下時に出力するアクション
    /// </summary>
    public class ExecuteOpenSettingsPageClickedAction : IAction
    {
        /// <summary>
        /// 選択されているカメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;
    }

    /// <summary>
    /// パワーオン押下時に出力するアクション
    /// </summary>
    public class ExecutePowerOnClickedAction : IAction
    {
        /// <summary>
        /// パワーオンを行うカメラのMacAddressリスト
        /// </summary>
        public List<string> MacAddresses { get; set; } = null!;
    }

    /// <summary>
    /// スタンバイ押下時に出力するアクション
    /// </summary>
    public class ExecuteStandbyDirectedAction : IAction
    {
        /// <summary>
        /// スタンバイを行うカメラのMacAddressリスト
        /// </summary>
        public List<string> MacAddresses { get; set; } = null!;
    }

    /// <summary>
    /// 再起動押下時に出力するアクション
    /// </summary> 
    public class ExecuteRebootDirectedAction : IAction
    {
        /// <summary>
        /// 再起動を行うカメラのMacAddressリスト
        /// </summary>
        public List<string> TargetMacAddressList { get; set; } = null!;
    }

    /// <summary>
    ///管理情報を保持する時に出力するアクション
    /// </summary> 
    public class ExecuteHoldManagementInfoDirectedAction : IDeviceInitializedAction
    {
        /// <summary>
        /// 対象カメラのMacAddressリスト
        /// </summary>
        public List<string> TargetMacAddressList { get; set; } = null!;
    }

    /// <summary>
    /// 管理情報を保持しないを押下時に出力するアクション
    /// </summary> 
    public class ExecuteDoNotRetainManagementInfoDirectedAction : IDeviceInitializedAction
    {
        /// <summary>
        /// 対象カメラのMacAddressリスト
        /// </summary>
        public List<string> TargetMacAddressList { get; set; } = null!;
    }

    /// <summary>
    ///PT初期化押下時に出力するアクション
    /// </summary> 
    public class ExecutePtInitDirectedAction : IAction
    {
        /// <summary>
        /// 対象カメラのMacAddressリスト
        /// </summary>
        public List<string> MacAddressList { get; set; } = null!;
    }

    /// <summary>
    /// ツールバーのリストボタンクリック時に出力するアクション
    /// </summary> 
    public class RccaStartAction : IAction
    {
    }

    /// <summary>
    /// 情報更新メニュークリック時に出力するアクション
    /// </summary> 
    public class UpdateInformationMenuClickedAction : IAction
    {
    }

    /// <summary>
    /// カメラから画像を取得できたときに出力するアクション
    /// </summary> 
    public class ImageFetchedAction : IAction
    {
        /// <summary>
        /// 対象カメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        /// カメラから取得した画像
        /// </summary>
        public System.Windows.Media.Imaging.BitmapImage Image { get; set; } = null!;
    }

    /// <summary>
    /// カメラから画像取得中のときに出力するアクション
    /// </summary> 
    public class ImageFetchingAction : IAction
    {
        /// <summary>
        /// 対象カメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;
    }

    /// <summary>
    /// カメラから画像取得できなかったときに出力するアクション
    /// </summary>
    public class FetchImageFailedAction : IPollingFailedAction
    {
        /// <summary>
        /// 対象カメラのMacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;
    }

    /// <summary>
    /// ユーザー情報が復帰したタイミングで出力するアクション
    /// </summary>
    public class UserProfileRestoredAction : IAction
    {
        /// <summary>
        /// カメラ情報
        /// </summary>
        public List<Camera> CameraList { get; set; } = null!;
        /// <summary>
        /// カメラグループ情報
        /// </summary>
        public List<CameraGroup> CameraGroupList { get; set; } = null!;
        /// <summary>
        /// カメラ一覧のソート情報
        /// </summary>
        public ListSortInfomation CameraManagementListSort { get; set; } = null!;
        /// <summary>
        /// ソート後のMacAddressリスト
        /// </summary>
        public List<string> OrderedMacAddressList { get; set; } = null!;
    }

    /// <summary>
    /// インポートファイルからユーザー情報が復帰したタイミングで出力するアクション
    /// </summary>
    public class ImportUserProfileRestoredAction : UserProfileRestoredAction
    {
    }

    /// <summary>
    /// アプリケーション設定情報が復帰したタイミングで出力するアクション
    /// </summary>
    public class ApplicationConfigRestoredAction : IAction
    {
        /// <summary>
        /// 表示形式
        /// </summary>
        public ImageDisplayType DisplayType { get; set; }
        /// <summary>
        /// 登録デバイス一覧の表示順設定リスト
        /// </summary>
        public List<ColumnDisplayOrder> RegisteredDeviceListColumnOrderList { get; set; } = null!;
        /// <summary>
        /// カメラ一覧エリア表示設定
        /// </summary>
        public bool CameraListAreaVisibility { get; set; }

        /// <summary>
        ///  登録デバイス一覧の表示設定
        /// </summary>
        public VisibilityDeviceItem DeviceItemVisibilityList { get; set; } = null!;

        /// <summary>
        /// 登録デバイス一覧の列幅設定
        /// </summary>
        public ColoumnWidthDeviceItem DeviceItemColomunWidthList { get; set; } = null!;
    }

    /// <summary>
    /// インポートファイルからアプリケーション設定情報が復帰したタイミングで出力するアクション
    /// </summary>
    public class ImportApplicationConfigRestoredAction : ApplicationConfigRestoredAction
    {
    }

    /// <summary>
    ///  インポートファイル出力成功時のアクション
    /// </summary>
    public class ExportFileSuccessAction : IAction
    {
    }

    /// <summary>
    ///  起動時ファイル読みこみ全体成功時のアクション
    /// </summary>
    public class LoadConfigSuccessAction : IAction
    {
        /// <summary>
        /// 読み込み対象にカメラ一覧が含まれているかどうか
        /// </summary>
        public bool DoesLoadCameraList { get; set; }

        /// <summary>
        ///  読み込み対象にアプリケーション設定情報が含まれているかどうか
        /// </summary>
        public bool DoesLoadApplicationConfig { get; set; }

        /// <summary>
        /// 読み込んだカメラ一覧情報
        /// </summary>
        public CameraList LoadedCameraList { get; set; } = null!;

        /// <summary>
        /// 読み込んだアプリケーション設定情報
        /// </summary>
        public ApplicationConfig LoadedApplicationConfig { get; set; } = null!;
    }

    /// <summary>
    ///  インポートファイル読みこみ全体成功時のアクション
    /// </summary>
    public class ImportConfigSuccessAction : IAction
    {
        /// <summary>
        /// 読み込み対象にカメラ一覧が含まれているかどうか
        /// </summary>
        public bool DoesLoadCameraList { get; set; }

        /// <summary>
        ///  読み込み対象にアプリケーション設定情報が含まれているかどうか
        /// </summary>
        public bool DoesLoadApplicationConfig { get; set; }
    }

    /// <summary>
    /// グループ、カメラ名、ユーザー管理変更時アクション
    /// </summary>
    public class UserChangeAction : ISaveDeviceListAction
    {
        /// <summary>
        /// 変更操作後MAC Address
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        /// 変更操作後ユーザー名
        /// </summary>
        public string UserName { get; set; } = null!;

        /// <summary>
        /// 変更操作後パスワード
        /// </summary>
        public string Password { get; set; } = null!;
    }

    /// <summary>
    /// フレーム数変更時のアクション
    /// </summary>
    public class FrameChangeAction : IAction
    {
        /// <summary>
        /// 変更操作後MAC Address
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        /// フレーム数
        /// </summary>
        public int FrameFrequency { get; set; }
    }

    /// <summary>
    /// デバイス名変更時に通知するアクション
    /// </summary>
    public class DeviceNameChangeAction : ISaveDeviceListAction
    {
        /// <summary>
        /// 変更操作後MAC Address
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        ///  変更操作後デバイス名
        /// </summary>
        public string DeviceName { get; set; } = null!;
    }
    /// <summary>
    /// アプリケーションログから実行中の通信を削除
    /// </summary>
    public class UpdateLogRunningStateAction : IAction
    {
        /// <summary>
        /// アプリケーションログ履歴
        /// </summary>
        public List<ApplicationLog> ApplicationLogList { get; set; } = null!;
    }

    /// <summary>
    /// ネットワーク設定編集後の通信エラーアクション
    /// </summary>
    public class EditConnectionInformationResultAction : IAction
    {
        /// <summary>
        /// アプリケーションログ履歴
        /// </summary>
        public List<ApplicationLog> ApplicationLogList { get; set; } = null!;
    }

    /// <summary>
    /// タイムアウト指定で通信を行うアクション
    /// </summary>
    public class NetworkConnectionChangeAction : IAction
    {
        /// <summary>
        /// ネットワーク履歴情報
        /// </summary>
        public ApplicationLog ApplicationLog { get; set; } = null!;
    }

    /// <summary>
    ///全解除アクション
    /// </summary>
    public class AbortAllFunctionClickedAction : IAction
    {
    }

    /// <summary>
    /// RCCAのインストール有無判定ができたときに通知するアクション
    /// </summary>
    public class RccaExistConfirmedAction : IAction
    {
        /// <summary>
        /// RCCA_Update_Toolがインストールされていればtrue、されていなければfalse
        /// </summary>
        public bool IsInstalled { get; set; }
    }

    /// <summary>
    /// カメラ切断を検出したときに通知するアクション
    /// </summary>
    public class DisconnectionDetectedAction : IStopPollingRequestAction
    {
        /// <summary>
        /// 切断が検出されたカメラのMacアドレス
        /// </summary>
        public string MacAddress { get; set; } = null!;
    }

    /// <summary>
    /// SslPolicyErrorsを更新したときに通知するアクション
    /// </summary>
    public class SslPolicyErrorsUpdatedAction : IAction
    {
        /// <summary>
        /// 更新したカメラのMacアドレス
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        /// 新しいSslPolicyErrors
        /// </summary>
        public System.Net.Security.SslPolicyErrors SslPolicyErrors { get; set; }
    }

    /// <summary>
    /// 復帰実行するアクション
    /// Key : MACアドレス
    /// </summary>
    public class ExecuteRestoreButtonClickedAction : IAction
    {
        /// <summary>
        /// 復帰対象カメラ
        /// </summary>
        public Dictionary<string, Detail> TargetDeviceParameterList { get; set; } = null!;

        /// <summary>
        /// バックアップファイル情報
        /// </summary>
        public class Detail
        {
            /// <summary>
            ///  インプットファイル名
            /// </summary>
            public string InputFileName { get; set; } = null!;

            /// <summary>
            /// 暗号化パスワード
            /// </summary>
            public string EncryptPassword { get; set; } = null!;
        }
    }

    /// <summary>
    /// ファイル選択で復帰するファイルが変更されたときに発火するアクション
    /// </summary>
    public class SelectedRestoreFileNameAction : IAction
    {
        /// <summary>
        /// 対象デバイスのMACアドレス
        /// </summary>
        public List<string> MacAddress { get; set; } = null!;

        /// <summary>
        /// 選択されたファイル名
        /// </summary>
        public List<string> InputFileName { get; set; } = null!;
    }


}
