using MultiCameraManagementApplication.Models.Middlewares;
using MultiCameraManagementApplication.Models.States;
using Redux;
using System;
using System.Collections.Generic;
using System.Net.Security;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// カメラとコントローラーの状態を変更するアクション
    /// </summary>
    public class DeviceStateChangedAction : IAction
    {
        /// <summary>
        /// カメラとコントローラーのMacアドレス
        /// </summary>
        public string MacAddress { get; set; } = null!;
    }
    /// <summary>
    /// ネットワーク認証完了の通知をするアクション
    /// </summary>
    public class AuthenticationCompletedAction : DeviceStateChangedAction
    {
        /// <summary>
        /// ユーザー名
        /// </summary>
        public string UserName { get; set; } = null!;

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; } = null!;

        /// <summary>
        /// この時点で検出されているSslPolicyErrors
        /// </summary>
        public System.Net.Security.SslPolicyErrors? SslPolicyErrors { get; set; }
    }
    /// <summary>
    /// 再起動に成功したときに通知するアクション
    /// </summary>
    public class RebootDisConnectedAction : DeviceStateChangedAction
    {
        /// <summary>
        /// 機能名
        /// </summary>
        public FunctionName FunctionName { get; set; } = FunctionName.Null;
    }

    /// <summary>
    /// 無初期化 ※Auto IPアドレスで認識した場合は、Auto IPで認識したIPアドレスで通信を実施
    /// </summary>
    public class UninititializedIdentifiedAction : DeviceStateChangedAction
    {
        /// <summary>
        /// ユーザー名
        /// </summary>
        public string UserName { get; set; } = null!;

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; } = null!;

        /// <summary>
        /// この時点で検出されているSslPolicyErrors
        /// </summary>
        public SslPolicyErrors SslPolicyErrors { get; set; }
    }

    /// <summary>
    /// BASIC認証が必要 ※Auto IPアドレスで認識した場合は、Auto IPで認識したIPアドレスで通信を実施ユーザー名/ﾊﾟｽﾜｰﾄﾞで認証失敗の場合はこちらのステートにする
    /// </summary>
    public class AuthenticatioinRequiredAction : DeviceStateChangedAction
    {
    }

    /// <summary>
    /// 接続失敗 ポート番号→対象IPアドレスから返事がない ※接続失敗時のエラー処理
    /// </summary>
    public class ConnectionFailedAction : DeviceStateChangedAction
    {
    }

    /// <summary>
    /// カメラとコントローラーの状態変更のアクション(DHCP対象機器)
    /// </summary>
    public class DeviceStateChangedForIPv4Action : IAction
    {
        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IpAddress { get; set; } = null!;

        /// <summary>
        /// MacAdress
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        /// カメラの型番
        /// </summary>
        public string ModelName { get; set; } = null!;
    }

    /// <summary>
    /// 無初期化
    /// </summary>
    public class UninititializedIdentifiedForIPv4Action : DeviceStateChangedForIPv4Action
    {
        /// <summary>
        /// ユーザー名
        /// </summary>
        public string UserName { get; set; } = null!;

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; } = null!;

        /// <summary>
        /// この時点で検出されているSslPolicyErrors
        /// </summary>
        public SslPolicyErrors SslPolicyErrors { get; set; }
    }

    /// <summary>
    /// BASIC認証が必要
    /// </summary>
    public class AuthenticatioinRequiredForIPv4Action : DeviceStateChangedForIPv4Action
    {
    }

    /// <summary>
    /// 接続可能
    /// </summary>
    public class AuthorizableForIPv4Action : DeviceStateChangedForIPv4Action
    {
        /// <summary>
        /// ユーザー名
        /// </summary>
        public string UserName { get; set; } = null!;

        /// <summary>
        /// パスワード
        /// </summary>
        public string Password { get; set; } = null!;
    }

    /// <summary>
    /// 対象外機種
    /// </summary>
    public class ExcludedModelsForIPv4Action : DeviceStateChangedForIPv4Action
    {
    }

    /// <summary>
    /// 接続失敗 ポート番号→対象IPアドレスから返事がない
    /// </summary>
    public class ConnectionFailedForIPv4Action : IAction
    {
        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IpAddress { get; set; } = null!;
    }

    /// <summary>
    /// 接続失敗時
    /// </summary>
    public class EditConnectionInformationFailedAction : ISaveDeviceListAction
    {
        /// <summary>
        /// Mac アドレス
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        /// Https通信を使用するか?
        /// </summary>
        public bool IsSSL { get; set; }

        /// <summary>
        /// ポート番号
        /// </summary>
        public uint PortNo { get; set; }
    }

    /// <summary>
    /// 検索対象IPアドレスに対して機器から疎通確認があった
    /// </summary>
    public class DeviceExistsOnSpecifiedIPAction : IAction
    {
        /// <summary>
        /// IPアドレス
        /// </summary>
        public string IpAddress { get; set; } = null!;
    }

    /// <summary>
    /// 再通信実行時のアクション
    /// </summary>
    public class RefreshDirectedAction : IAction
    {
        /// <summary>
        /// Mac アドレス
        /// </summary>
        public string MacAddress { get; set; } = null!;

        /// <summary>
        /// ログ履歴情報のID
        /// </summary>
        public Guid ApplicationLogId { get; set; }
    }
    /// <summary>
    /// 起動中に接続に失敗したときのアクション
    /// </summary>
    public class ConnectionFailedDuringBootAction : IAction
    {
        /// <summary>
        /// MacAddress
        /// </summary>
        public string MacAddress { get; set; } = null!;
    }

    /// <summary>
    /// 復帰に成功した時に認証要求に遷移するアクション
    /// </summary>
    public class RestoredAsAuthenticationRequiredAction : IAction
    {
        /// <summary>
        /// 対象デバイスのリスト
        /// </summary>
        public List<Camera> DeviceList { get; set; } = null!;
    }

    /// <summary>
    /// Disconnected状態から切断実行完了時にIndefiniteに遷移するアクション
    /// </summary>
    public class StateBecameIndefiniteAction : IAction
    {
        /// <summary>
        /// 対象カメラMACアドレスリスト
        /// </summary>
        public List<string> MacAddressList { get; set; } = null!;
    }

    /// <summary>
    /// 切断カメラ低頻度ポーリング結果で1件でもカメラからの返信をした場合のアクション
    /// </summary>
    public class NeedsConnectionConfirmationAction : IAction
    {
        /// <summary>
        ///  対象カメラMACアドレス
        /// </summary>
        public string MacAddress { get; set; } = null!;
    }

    /// <summary>
    /// ビデオ出力未接続カメラのアクション
    /// </summary>
    public class VideooUnconnectedAction : IAction
    {
        /// <summary>
        /// 対象カメラMACアドレスリスト
        /// </summary>
        public List<string> MacAddressList { get; set; } = null!;
    }
}
