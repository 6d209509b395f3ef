namespace MultiCameraManagementApplication.Properties {
    /// <summary>
    ///   指定されたタイプの、ローカライズされた文字列などを検索するための、厳密に型指定されたリソース クラス。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources() {
        }
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager のインスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("MultiCameraManagementApplication.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   このリソース クラスを使用して、すべての検索リソースに対する現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   中止 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string abort {
            get {
                return ResourceManager.GetString("abort", resourceCulture);
            }
        }
        
        /// <summary>
        ///   MultiCameraManagementApplicationについて に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string aboutApplication {
            get {
                return ResourceManager.GetString("aboutApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   追加 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string add {
            get {
                return ResourceManager.GetString("add", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループの一括設定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string addGroup {
            get {
                return ResourceManager.GetString("addGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループアイコンを追加 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string addGroupIcon {
            get {
                return ResourceManager.GetString("addGroupIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アドイン に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string addon {
            get {
                return ResourceManager.GetString("addon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ADMIN ID に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string adminID {
            get {
                return ResourceManager.GetString("adminID", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ADMIN の入力可能範囲は、半角英数記号95文字(8-32文字) に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string adminRange {
            get {
                return ResourceManager.GetString("adminRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択デバイス全て に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string allCameras {
            get {
                return ResourceManager.GetString("allCameras", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全て に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string allDevice {
            get {
                return ResourceManager.GetString("allDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全て起動 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string allPowerOn {
            get {
                return ResourceManager.GetString("allPowerOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   All rights reserved に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string allRightsReserved {
            get {
                return ResourceManager.GetString("allRightsReserved", resourceCulture);
            }
        }
        
        /// <summary>
        ///   全てスタンバイ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string allStandby {
            get {
                return ResourceManager.GetString("allStandby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択デバイス全て に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string anotherDevice {
            get {
                return ResourceManager.GetString("anotherDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アプリケーションログ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string applicationLog {
            get {
                return ResourceManager.GetString("applicationLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Multi Camera Management Application に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string applicationName {
            get {
                return ResourceManager.GetString("applicationName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string apply {
            get {
                return ResourceManager.GetString("apply", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上記「スタートアップデバイスとして登録」で登録したカメラの上部に表示される数字と一致させてください に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string applySameProcess {
            get {
                return ResourceManager.GetString("applySameProcess", resourceCulture);
            }
        }
        
        /// <summary>
        ///   代入 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string assignment {
            get {
                return ResourceManager.GetString("assignment", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string authentication {
            get {
                return ResourceManager.GetString("authentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   自動検出 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string autoDetection {
            get {
                return ResourceManager.GetString("autoDetection", resourceCulture);
            }
        }
        
        /// <summary>
        ///    自動IP  に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string autoIp {
            get {
                return ResourceManager.GetString("autoIp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string backUp {
            get {
                return ResourceManager.GetString("backUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスの一括削除 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string batchDelete {
            get {
                return ResourceManager.GetString("batchDelete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスの一括登録 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string batchInput {
            get {
                return ResourceManager.GetString("batchInput", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一括設定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string batchSettingChange {
            get {
                return ResourceManager.GetString("batchSettingChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   参照... に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string browse {
            get {
                return ResourceManager.GetString("browse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cam {
            get {
                return ResourceManager.GetString("cam", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラグループ一覧 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cameraGroupList {
            get {
                return ResourceManager.GetString("cameraGroupList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器No に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cameraNo {
            get {
                return ResourceManager.GetString("cameraNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   キャンセル に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cancel {
            get {
                return ResourceManager.GetString("cancel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップ処理をキャンセルしました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cancelBackUp {
            get {
                return ResourceManager.GetString("cancelBackUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定を中止しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cancelConfigChange {
            get {
                return ResourceManager.GetString("cancelConfigChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定全体のコピーを中止しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cancelConfigCopy {
            get {
                return ResourceManager.GetString("cancelConfigCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   初期化処理をキャンセルしました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cancelInitialize {
            get {
                return ResourceManager.GetString("cancelInitialize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラ管理情報の初期化処理をキャンセルしました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cancelInitialize_notManagementInformation {
            get {
                return ResourceManager.GetString("cancelInitialize_notManagementInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PT（パン・チルト）メカ初期化毎に処理をキャンセルしました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cancelInitializePanAndTilt {
            get {
                return ResourceManager.GetString("cancelInitializePanAndTilt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPアドレスの付与処理をキャンセルしました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cancelIpAddressChange {
            get {
                return ResourceManager.GetString("cancelIpAddressChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再起動処理をキャンセルしました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cancelReboot {
            get {
                return ResourceManager.GetString("cancelReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   復元処理をキャンセルしました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cancelRestore {
            get {
                return ResourceManager.GetString("cancelRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   保存処理をキャンセルしました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string cancelSaveConfig {
            get {
                return ResourceManager.GetString("cancelSaveConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///    証明書 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string certificate {
            get {
                return ResourceManager.GetString("certificate", resourceCulture);
            }
        }
        
        /// <summary>
        ///   変更 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string change {
            get {
                return ResourceManager.GetString("change", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイス名 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string changeDeviceName {
            get {
                return ResourceManager.GetString("changeDeviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   一括設定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string changeSettings {
            get {
                return ResourceManager.GetString("changeSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   15文字以内・重複なし に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string charactersOrLess15 {
            get {
                return ResourceManager.GetString("charactersOrLess15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半角英数記号95文字(8-32文字) に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string charactersRange_8_32 {
            get {
                return ResourceManager.GetString("charactersRange_8_32", resourceCulture);
            }
        }
        
        /// <summary>
        ///    映像を確認してください に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string checkTheVideo {
            get {
                return ResourceManager.GetString("checkTheVideo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   閉じる に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string close {
            get {
                return ResourceManager.GetString("close", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BT.2020 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string colorSpaceBt2020 {
            get {
                return ResourceManager.GetString("colorSpaceBt2020", resourceCulture);
            }
        }
        
        /// <summary>
        ///   BT.709 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string colorSpaceBt709 {
            get {
                return ResourceManager.GetString("colorSpaceBt709", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Cinema Gamut に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string colorSpaceCinemaGamut {
            get {
                return ResourceManager.GetString("colorSpaceCinemaGamut", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理完了 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completed {
            get {
                return ResourceManager.GetString("completed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理が完了しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedAdminResist {
            get {
                return ResourceManager.GetString("completedAdminResist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップが完了しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedBackup {
            get {
                return ResourceManager.GetString("completedBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスの名称変更処理が完了しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedDeviceNaｍeChange {
            get {
                return ResourceManager.GetString("completedDeviceNaｍeChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスのファームUpdate処理が完了しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedFirmUp {
            get {
                return ResourceManager.GetString("completedFirmUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスのフォーマット変更処理が完了しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedFrameChange {
            get {
                return ResourceManager.GetString("completedFrameChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラ管理情報の初期化処理に成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedInitAdmin {
            get {
                return ResourceManager.GetString("completedInitAdmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器一般情報の初期化処理に成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedInitGeneral {
            get {
                return ResourceManager.GetString("completedInitGeneral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPアドレスの付与処理が完了しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedIPChange {
            get {
                return ResourceManager.GetString("completedIPChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスの起動が完了しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedPowerOn {
            get {
                return ResourceManager.GetString("completedPowerOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PT（パン・チルト）の初期化処理に成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedPTInit {
            get {
                return ResourceManager.GetString("completedPTInit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再起動処理が完了しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedReboot {
            get {
                return ResourceManager.GetString("completedReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   復元が完了しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedRestore {
            get {
                return ResourceManager.GetString("completedRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラ間の設定コピーに成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedSettingCopyCameraToCamera {
            get {
                return ResourceManager.GetString("completedSettingCopyCameraToCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラからローカルPCへのファイル書き込み処理に成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedSettingCopyCameraToPc {
            get {
                return ResourceManager.GetString("completedSettingCopyCameraToPc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカルPCからカメラへの設定インポートに成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedSettingCopyPcToCamera {
            get {
                return ResourceManager.GetString("completedSettingCopyPcToCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スタンバイ中です に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedStanby {
            get {
                return ResourceManager.GetString("completedStanby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器情報の更新が完了しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedUpdateInformation {
            get {
                return ResourceManager.GetString("completedUpdateInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証処理が完了しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string completedUserAuthentication {
            get {
                return ResourceManager.GetString("completedUserAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォーマットを変更します。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string configurationFrameChange {
            get {
                return ResourceManager.GetString("configurationFrameChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証方式を変更します。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string configurationUserChange {
            get {
                return ResourceManager.GetString("configurationUserChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   確定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string confirm {
            get {
                return ResourceManager.GetString("confirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string connect {
            get {
                return ResourceManager.GetString("connect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ～接続可能な機種～ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string connectable {
            get {
                return ResourceManager.GetString("connectable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   guestユーザーで接続 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string connectGuestUser {
            get {
                return ResourceManager.GetString("connectGuestUser", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続モード に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string connectionMode {
            get {
                return ResourceManager.GetString("connectionMode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続タイプ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string connectionType {
            get {
                return ResourceManager.GetString("connectionType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   なし に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string connectionTypeNone {
            get {
                return ResourceManager.GetString("connectionTypeNone", resourceCulture);
            }
        }
        
        /// <summary>
        ///    Controller  に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string controller {
            get {
                return ResourceManager.GetString("controller", resourceCulture);
            }
        }
        
        /// <summary>
        ///   コントローラ設定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string controllerSettings {
            get {
                return ResourceManager.GetString("controllerSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   他のカメラの設定をコピー に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string copyConfigurationFromCamera {
            get {
                return ResourceManager.GetString("copyConfigurationFromCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカルPCからインポート に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string copyConfigurationFromFile {
            get {
                return ResourceManager.GetString("copyConfigurationFromFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラの設定をコピー に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string copyDeviceSettings {
            get {
                return ResourceManager.GetString("copyDeviceSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   著作権表示 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string copyright2023 {
            get {
                return ResourceManager.GetString("copyright2023", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定のコピー に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string copySettings {
            get {
                return ResourceManager.GetString("copySettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   1×1 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string d1x1 {
            get {
                return ResourceManager.GetString("d1x1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   2×2 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string d2x2 {
            get {
                return ResourceManager.GetString("d2x2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   3×3 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string d3x3 {
            get {
                return ResourceManager.GetString("d3x3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   4×4 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string d4x4 {
            get {
                return ResourceManager.GetString("d4x4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   5×5 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string d5x5 {
            get {
                return ResourceManager.GetString("d5x5", resourceCulture);
            }
        }
        
        /// <summary>
        ///   日付 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string date {
            get {
                return ResourceManager.GetString("date", resourceCulture);
            }
        }
        
        /// <summary>
        ///   .dat に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string datFile {
            get {
                return ResourceManager.GetString("datFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デフォルトゲートウェイ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string defaultGateWay {
            get {
                return ResourceManager.GetString("defaultGateWay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   削除 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string delete {
            get {
                return ResourceManager.GetString("delete", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リストの中から削除 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string deleteFromList {
            get {
                return ResourceManager.GetString("deleteFromList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループ削除 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string deleteGroup {
            get {
                return ResourceManager.GetString("deleteGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループアイコンを削除 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string deleteGroupIcon {
            get {
                return ResourceManager.GetString("deleteGroupIcon", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続先Controller に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string destinationController {
            get {
                return ResourceManager.GetString("destinationController", resourceCulture);
            }
        }
        
        /// <summary>
        ///   詳細 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string detail {
            get {
                return ResourceManager.GetString("detail", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイス に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string device {
            get {
                return ResourceManager.GetString("device", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイス分類 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceCategory {
            get {
                return ResourceManager.GetString("deviceCategory", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイス削除 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceDeletion {
            get {
                return ResourceManager.GetString("deviceDeletion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイス項目表示 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceItemDisplay {
            get {
                return ResourceManager.GetString("deviceItemDisplay", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイス管理 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceManagement {
            get {
                return ResourceManager.GetString("deviceManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイス名 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceName {
            get {
                return ResourceManager.GetString("deviceName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイス登録 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceRegistration {
            get {
                return ResourceManager.GetString("deviceRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイス設定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string deviceSetting {
            get {
                return ResourceManager.GetString("deviceSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループ内デバイス に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string devicesInGroup {
            get {
                return ResourceManager.GetString("devicesInGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DHCP に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string dhcp {
            get {
                return ResourceManager.GetString("dhcp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無効 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string disabled {
            get {
                return ResourceManager.GetString("disabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   禁止 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string disableUse {
            get {
                return ResourceManager.GetString("disableUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Controllerとのネットワークを切断する に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string disconnectNetwork {
            get {
                return ResourceManager.GetString("disconnectNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   表示設定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string displaySetting {
            get {
                return ResourceManager.GetString("displaySetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ダウンロード に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string download {
            get {
                return ResourceManager.GetString("download", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル名が重複しています に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string duplicateFile {
            get {
                return ResourceManager.GetString("duplicateFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   値が重複しています に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string duplicateValue_userList {
            get {
                return ResourceManager.GetString("duplicateValue_userList", resourceCulture);
            }
        }
        
        /// <summary>
        ///   編集 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string edit {
            get {
                return ResourceManager.GetString("edit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   接続情報を編集 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string editConnection {
            get {
                return ResourceManager.GetString("editConnection", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループ編集 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string editGroup {
            get {
                return ResourceManager.GetString("editGroup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワード編集 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string editPassword {
            get {
                return ResourceManager.GetString("editPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   有効 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string enabled {
            get {
                return ResourceManager.GetString("enabled", resourceCulture);
            }
        }
        
        /// <summary>
        ///   許可 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string enableUse {
            get {
                return ResourceManager.GetString("enableUse", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップファイルのパスが255文字を超えています に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_backupFilePathLengthOutOfRange {
            get {
                return ResourceManager.GetString("err_backupFilePathLengthOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Controller.FrontやController.Rear側にカメラを片付けることはできません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_cannotAssignCameraToController {
            get {
                return ResourceManager.GetString("err_cannotAssignCameraToController", resourceCulture);
            }
        }
        
        /// <summary>
        ///   クライアントが別DL中のため、Controllerと接続できません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_cannotConnectController {
            get {
                return ResourceManager.GetString("err_cannotConnectController", resourceCulture);
            }
        }
        
        /// <summary>
        ///   証明書の有効期限に異常が発生しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_certificationExpired {
            get {
                return ResourceManager.GetString("err_certificationExpired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル名が重複しています に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_containsDuplicateFiles {
            get {
                return ResourceManager.GetString("err_containsDuplicateFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無効なファイルが含まれています に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_containsInvalidFiles {
            get {
                return ResourceManager.GetString("err_containsInvalidFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Controllerにロックされているため処理できませんでした。Controllerの再起動をしてください。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_controllerLocked {
            get {
                return ResourceManager.GetString("err_controllerLocked", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Controllerに登録されたデバイスの数が許容範囲を超えるため操作が出来ません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_deviceRegistrationsExceeded {
            get {
                return ResourceManager.GetString("err_deviceRegistrationsExceeded", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力が正しくありません(１種類の文字のみではありません) に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_encryptPasswordIsOneCharacterType {
            get {
                return ResourceManager.GetString("err_encryptPasswordIsOneCharacterType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   同名のバックアップデータがすでに存在します。\n上書きする場合は別のバックアップデータを先に削除してください。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_existSameBackupFileName {
            get {
                return ResourceManager.GetString("err_existSameBackupFileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの読み込みに失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_failedLoadFile {
            get {
                return ResourceManager.GetString("err_failedLoadFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの書き込みに失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_failedSaveFile {
            get {
                return ResourceManager.GetString("err_failedSaveFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理に失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_failedToExecute {
            get {
                return ResourceManager.GetString("err_failedToExecute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Controllerとの接続に失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_failRegisterCameraToController {
            get {
                return ResourceManager.GetString("err_failRegisterCameraToController", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの数が制限値を超えています に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_fileCountOutOfRange {
            get {
                return ResourceManager.GetString("err_fileCountOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   先頭の文字が正しくありません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_firstCharType {
            get {
                return ResourceManager.GetString("err_firstCharType", resourceCulture);
            }
        }
        
        /// <summary>
        ///   使用できない文字が入っています\n（使用可能な文字はアルファベット、数字、大カッコ、小カッコ、特殊記号「 - _」です） に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_illegalCharacters {
            get {
                return ResourceManager.GetString("err_illegalCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPアドレスが不正です に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_invalidIPAddress {
            get {
                return ResourceManager.GetString("err_invalidIPAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力形式に誤りがあります に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_ipv4Address {
            get {
                return ResourceManager.GetString("err_ipv4Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPv4アドレスの指定可能な範囲で入力してください に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_ipv4AddressRange {
            get {
                return ResourceManager.GetString("err_ipv4AddressRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップデータではありません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_isNotBackupFile {
            get {
                return ResourceManager.GetString("err_isNotBackupFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力が正しくありません(足りない文字が存在) に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_notEnoughCharacters {
            get {
                return ResourceManager.GetString("err_notEnoughCharacters", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワードが一致しません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_passwordMismatch {
            get {
                return ResourceManager.GetString("err_passwordMismatch", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ポート番号の指定可能な範囲で入力してください に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_portOutOfRange {
            get {
                return ResourceManager.GetString("err_portOutOfRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Controllerに規定数以上のカメラを登録しています に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_reachedMaximumNumber {
            get {
                return ResourceManager.GetString("err_reachedMaximumNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   適用できないバックアップデータです（機種名不一致） に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_selectedModelNameOfBackupFileIsInvalid {
            get {
                return ResourceManager.GetString("err_selectedModelNameOfBackupFileIsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   適用できないバックアップデータです（バージョン不一致） に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_selectedVersionOfBackupFileIsInvalid {
            get {
                return ResourceManager.GetString("err_selectedVersionOfBackupFileIsInvalid", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力可能範囲は、半角英数記号95文字(3-15文字) に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_SubnetmaskFormat {
            get {
                return ResourceManager.GetString("err_SubnetmaskFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力が正しくありません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_unablePassword {
            get {
                return ResourceManager.GetString("err_unablePassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   セキュアKeyと一致しません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_unMatchSecretKey {
            get {
                return ResourceManager.GetString("err_unMatchSecretKey", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サポートしていない証明書形式です。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string err_unSupportedCertification {
            get {
                return ResourceManager.GetString("err_unSupportedCertification", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラー に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string error {
            get {
                return ResourceManager.GetString("error", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループ名が重複しています に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string error_repetitionGroupName {
            get {
                return ResourceManager.GetString("error_repetitionGroupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーログ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string errorLog {
            get {
                return ResourceManager.GetString("errorLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラ管理情報の初期化を行います。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execAdminResist {
            get {
                return ResourceManager.GetString("execAdminResist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップを開始します に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execBackup {
            get {
                return ResourceManager.GetString("execBackup", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスの名称変更処理を開始します。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execDeviceNaｍeChange {
            get {
                return ResourceManager.GetString("execDeviceNaｍeChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスのファーム Update 処理を開始します。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execFirmUp {
            get {
                return ResourceManager.GetString("execFirmUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスの Line format 変更処理を開始します。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execFrameChange {
            get {
                return ResourceManager.GetString("execFrameChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器管理情報の初期化処理を開始します。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execInitAdmin {
            get {
                return ResourceManager.GetString("execInitAdmin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器一般情報の初期化処理を開始します。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execInitGeneral {
            get {
                return ResourceManager.GetString("execInitGeneral", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPアドレスの付与処理を開始します。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execIPChange {
            get {
                return ResourceManager.GetString("execIPChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   起動処理を開始します に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execPowerOn {
            get {
                return ResourceManager.GetString("execPowerOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PT（パン・チルト）の初期化処理を開始します。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execPTInit {
            get {
                return ResourceManager.GetString("execPTInit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再起動処理を開始します に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execReboot {
            get {
                return ResourceManager.GetString("execReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   復元を開始します に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execRestore {
            get {
                return ResourceManager.GetString("execRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラ間の設定コピー処理を開始しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execSettingCopyCameraToCamera {
            get {
                return ResourceManager.GetString("execSettingCopyCameraToCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラからローカルPCへのファイル書き込み処理を開始しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execSettingCopyCameraToPc {
            get {
                return ResourceManager.GetString("execSettingCopyCameraToPc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ローカルPCからカメラへの設定インポートを開始しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execSettingCopyPcToCamera {
            get {
                return ResourceManager.GetString("execSettingCopyPcToCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スタンバイ準備中です に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execStanby {
            get {
                return ResourceManager.GetString("execStanby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器情報の更新を行います に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execUpdateInformation {
            get {
                return ResourceManager.GetString("execUpdateInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証処理を開始します に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execUserAuthentication {
            get {
                return ResourceManager.GetString("execUserAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実行 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string execute {
            get {
                return ResourceManager.GetString("execute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実行中 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string executing {
            get {
                return ResourceManager.GetString("executing", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未確認のエラーログがあります に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string existUnconfirmedErrorLog {
            get {
                return ResourceManager.GetString("existUnconfirmedErrorLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アプリケーションを終了しますか？ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string exitApplication {
            get {
                return ResourceManager.GetString("exitApplication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エクスポート に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string export {
            get {
                return ResourceManager.GetString("export", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップ処理を失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failBackUp {
            get {
                return ResourceManager.GetString("failBackUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定に失敗しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failConfigChange {
            get {
                return ResourceManager.GetString("failConfigChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定全体のコピーを失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failConfigCopy {
            get {
                return ResourceManager.GetString("failConfigCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   失敗 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failed {
            get {
                return ResourceManager.GetString("failed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   実行に失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failExecute {
            get {
                return ResourceManager.GetString("failExecute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの読み込みを失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failFileLoad {
            get {
                return ResourceManager.GetString("failFileLoad", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの書き込みを失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failFileSave {
            get {
                return ResourceManager.GetString("failFileSave", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルの書き込みに失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failFileSaveWithoutErrCode {
            get {
                return ResourceManager.GetString("failFileSaveWithoutErrCode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   初期化処理を失敗しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failInitialize {
            get {
                return ResourceManager.GetString("failInitialize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラ管理情報の初期化処理を失敗しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failInitialize_notManagementInformation {
            get {
                return ResourceManager.GetString("failInitialize_notManagementInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PT（パン・チルト）メカ初期化処理を失敗しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failInitializePanAndTilt {
            get {
                return ResourceManager.GetString("failInitializePanAndTilt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPアドレスの付与処理を失敗しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failIpAddressChange {
            get {
                return ResourceManager.GetString("failIpAddressChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスの起動処理を失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failPowerOn {
            get {
                return ResourceManager.GetString("failPowerOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再起動処理を失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failReboot {
            get {
                return ResourceManager.GetString("failReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   復元を失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failRestore {
            get {
                return ResourceManager.GetString("failRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定ファイル保存処理を失敗しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failSaveConfig {
            get {
                return ResourceManager.GetString("failSaveConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スタンバイ準備の処理に失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failStandby {
            get {
                return ResourceManager.GetString("failStandby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器情報の更新に失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failUpdateInformation {
            get {
                return ResourceManager.GetString("failUpdateInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証処理を失敗しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string failUserAuthentication {
            get {
                return ResourceManager.GetString("failUserAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string file {
            get {
                return ResourceManager.GetString("file", resourceCulture);
            }
        }
        
        /// <summary>
        ///   JSONファイル|*.json に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string fileFileterJson {
            get {
                return ResourceManager.GetString("fileFileterJson", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログファイル|*.log に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string fileFilterLog {
            get {
                return ResourceManager.GetString("fileFilterLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   証明書ファイル(*.pfx, *.p12)|*.pfx;*.p12 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string fileFilterPfx_P12 {
            get {
                return ResourceManager.GetString("fileFilterPfx_P12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイル名 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string fileName {
            get {
                return ResourceManager.GetString("fileName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フィルタ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string filter {
            get {
                return ResourceManager.GetString("filter", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Ver. に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string firmVersion {
            get {
                return ResourceManager.GetString("firmVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファームファイル に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string firmwareFile {
            get {
                return ResourceManager.GetString("firmwareFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラが搭載しているファームウェアのバージョンのバージョン に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string firmwareFileVersion {
            get {
                return ResourceManager.GetString("firmwareFileVersion", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファーム Update に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string firmwareUpdate {
            get {
                return ResourceManager.GetString("firmwareUpdate", resourceCulture);
            }
        }
        
        /// <summary>
        /// 強制disable に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string forceDisable {
            get {
                return ResourceManager.GetString("forceDisable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   周波数 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string frameFrequency {
            get {
                return ResourceManager.GetString("frameFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   周波数(Hz) に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string frameFrequencyHz {
            get {
                return ResourceManager.GetString("frameFrequencyHz", resourceCulture);
            }
        }
        
        /// <summary>
        /// 単位はFPS に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string frameRateResolusion12gSdi {
            get {
                return ResourceManager.GetString("frameRateResolusion12gSdi", resourceCulture);
            }
        }
        
        /// <summary>
        /// 単位はFPS に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string frameRateResolusion3gSdi {
            get {
                return ResourceManager.GetString("frameRateResolusion3gSdi", resourceCulture);
            }
        }
        
        public static string frameRateResolusionHdmi {
            get {
                return ResourceManager.GetString("frameRateResolusionHdmi", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ガンマ / 色域補正 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gamma_colorSpace {
            get {
                return ResourceManager.GetString("gamma_colorSpace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Log/BT.709 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gammaCanon709 {
            get {
                return ResourceManager.GetString("gammaCanon709", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Log 2 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gammaCanonLog2 {
            get {
                return ResourceManager.GetString("gammaCanonLog2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Log 3 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gammaCanonLog3 {
            get {
                return ResourceManager.GetString("gammaCanonLog3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   HLG に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gammaHlg {
            get {
                return ResourceManager.GetString("gammaHlg", resourceCulture);
            }
        }
        
        /// <summary>
        ///   標準 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gammaNormal {
            get {
                return ResourceManager.GetString("gammaNormal", resourceCulture);
            }
        }
        
        /// <summary>
        ///   标准1 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gammaNormal1 {
            get {
                return ResourceManager.GetString("gammaNormal1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   标准2 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gammaNormal2 {
            get {
                return ResourceManager.GetString("gammaNormal2", resourceCulture);
            }
        }
        
        /// <summary>
        ///   标准3 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gammaNormal3 {
            get {
                return ResourceManager.GetString("gammaNormal3", resourceCulture);
            }
        }
        
        /// <summary>
        ///   标准4 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gammaNormal4 {
            get {
                return ResourceManager.GetString("gammaNormal4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PQ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gammaPq {
            get {
                return ResourceManager.GetString("gammaPq", resourceCulture);
            }
        }
        
        /// <summary>
        ///   標準 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gammaStandard {
            get {
                return ResourceManager.GetString("gammaStandard", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Wide DR に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string gammaWideDR {
            get {
                return ResourceManager.GetString("gammaWideDR", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string group {
            get {
                return ResourceManager.GetString("group", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループ管理 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string groupManagement {
            get {
                return ResourceManager.GetString("groupManagement", resourceCulture);
            }
        }
        
        /// <summary>
        ///   グループ名 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string groupName {
            get {
                return ResourceManager.GetString("groupName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器台数 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string groupNum {
            get {
                return ResourceManager.GetString("groupNum", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ヘルプ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string help {
            get {
                return ResourceManager.GetString("help", resourceCulture);
            }
        }
        
        /// <summary>
        ///    - に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string hyphen {
            get {
                return ResourceManager.GetString("hyphen", resourceCulture);
            }
        }
        
        /// <summary>
        ///   インポート に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string import {
            get {
                return ResourceManager.GetString("import", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証情報のインポート に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string importCredential {
            get {
                return ResourceManager.GetString("importCredential", resourceCulture);
            }
        }
        
        /// <summary>
        ///   インポート中 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string importInProgress {
            get {
                return ResourceManager.GetString("importInProgress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   初期化 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string initialize {
            get {
                return ResourceManager.GetString("initialize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PT（パン・チルト）メカ初期化 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string initializePT {
            get {
                return ResourceManager.GetString("initializePT", resourceCulture);
            }
        }
        
        /// <summary>
        ///   入力 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string input {
            get {
                return ResourceManager.GetString("input", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無効なファイル に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string invalidFile {
            get {
                return ResourceManager.GetString("invalidFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   無効なファイル形式 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string invalidFileFormat {
            get {
                return ResourceManager.GetString("invalidFileFormat", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワードが正しくありません。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string invalidPassword {
            get {
                return ResourceManager.GetString("invalidPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IP に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string ip {
            get {
                return ResourceManager.GetString("ip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPアドレス に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string ipAddress {
            get {
                return ResourceManager.GetString("ipAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPアドレスの自動取得 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string ipAddressAutoSetting {
            get {
                return ResourceManager.GetString("ipAddressAutoSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPv4 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string ipv4 {
            get {
                return ResourceManager.GetString("ipv4", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPv4アドレス に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string ipv4Address {
            get {
                return ResourceManager.GetString("ipv4Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPv4アドレスの入力可能範囲は、半角文字0～9、'.'で入力してください。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string ipv4AddressRange {
            get {
                return ResourceManager.GetString("ipv4AddressRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPv6 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string ipv6 {
            get {
                return ResourceManager.GetString("ipv6", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPv6アドレス に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string ipv6Address {
            get {
                return ResourceManager.GetString("ipv6Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   異常検知あり に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string isErrorExist {
            get {
                return ResourceManager.GetString("isErrorExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   異常検知なし に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string isErrorNotExist {
            get {
                return ResourceManager.GetString("isErrorNotExist", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録許可 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string isRegister {
            get {
                return ResourceManager.GetString("isRegister", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSL通信 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string isSsl {
            get {
                return ResourceManager.GetString("isSsl", resourceCulture);
            }
        }
        
        /// <summary>
        ///   既存設定の保持 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string keepSettings {
            get {
                return ResourceManager.GetString("keepSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リスト に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string listView {
            get {
                return ResourceManager.GetString("listView", resourceCulture);
            }
        }
        
        /// <summary>
        ///   読み込み失敗 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string loadFailure {
            get {
                return ResourceManager.GetString("loadFailure", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ログ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string log {
            get {
                return ResourceManager.GetString("log", resourceCulture);
            }
        }
        
        /// <summary>
        ///   情報ログ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string logInfo {
            get {
                return ResourceManager.GetString("logInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Log.Status に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string logStatus {
            get {
                return ResourceManager.GetString("logStatus", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Macアドレス に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string macAddress {
            get {
                return ResourceManager.GetString("macAddress", resourceCulture);
            }
        }
        
        /// <summary>
        ///   メンテナンス に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string maintenance {
            get {
                return ResourceManager.GetString("maintenance", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機種名 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string modelName {
            get {
                return ResourceManager.GetString("modelName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラに接続中です…（カメラ情報は上書きされます） に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_cameraInfoOverWrite {
            get {
                return ResourceManager.GetString("msg_cameraInfoOverWrite", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラと接続できません。通信経路、電源の状態を確認してください。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_CanNotConnect {
            get {
                return ResourceManager.GetString("msg_CanNotConnect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   証明書が有効でない可能性があります に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_certificateHasProblem {
            get {
                return ResourceManager.GetString("msg_certificateHasProblem", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスのフォーマット変更処理中です。フォーマットを変更します。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_changeFrameFrequency {
            get {
                return ResourceManager.GetString("msg_changeFrameFrequency", resourceCulture);
            }
        }
        
        /// <summary>
        ///   DHCP IPアドレスの自動取得OFFとしたため、 IPアドレス/サブネットマスク/デフォルトゲートウェイに同じ値が入力されていなければ起動できない機種が存在するため、デフォルトゲートウェイは必須項目です に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_DefaultGatewayNotEntered {
            get {
                return ResourceManager.GetString("msg_DefaultGatewayNotEntered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録されている全ての暗号化パスワードを削除します に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_deleteAllEncryptPasswords {
            get {
                return ResourceManager.GetString("msg_deleteAllEncryptPasswords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   すべてのファイルを削除しますか。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_deleteAllFile {
            get {
                return ResourceManager.GetString("msg_deleteAllFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   以下のControllerのカメラ情報の削除を行います。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_deleteControllerCameraInfo {
            get {
                return ResourceManager.GetString("msg_deleteControllerCameraInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスを削除しますか？ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_deleteDevice {
            get {
                return ResourceManager.GetString("msg_deleteDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択したデバイスをリストから削除しますか？ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_deleteSelectedDevice {
            get {
                return ResourceManager.GetString("msg_deleteSelectedDevice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象の機能を実行します。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_ExecuteFunc {
            get {
                return ResourceManager.GetString("msg_ExecuteFunc", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファームファイルが紐づいていません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_FirmwareFileNotAssigned {
            get {
                return ResourceManager.GetString("msg_FirmwareFileNotAssigned", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルが選択されていない機種が存在するのでファーム更新は実行できません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_FirmwareNotExecute {
            get {
                return ResourceManager.GetString("msg_FirmwareNotExecute", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Controllerに指定可能なIPv4アドレスが割り当てられていません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_NotEnoughIPv4Address {
            get {
                return ResourceManager.GetString("msg_NotEnoughIPv4Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   本機能は、対象機器選択リストで選択された機器に対して実行されます に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_notSubjectFunction {
            get {
                return ResourceManager.GetString("msg_notSubjectFunction", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録可能な暗号化パスワードの数を超えました。\n同じパスワードの暗号化公開鍵の上書きを行います に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_overwriteAllEncryptPasswords {
            get {
                return ResourceManager.GetString("msg_overwriteAllEncryptPasswords", resourceCulture);
            }
        }
        
        /// <summary>
        ///   回収カメラの初期化処理中です に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_panTiltInitialize {
            get {
                return ResourceManager.GetString("msg_panTiltInitialize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップデータとデバイスに登録されているファームファイルのバージョンが不一致のため、ファームウェアの再割り当てを行い再投入実施、
        ///全て成功した場合は復元を実行してください に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_reassignFirmwareFile {
            get {
                return ResourceManager.GetString("msg_reassignFirmwareFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ようこそ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_reboot {
            get {
                return ResourceManager.GetString("msg_reboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   別の機器を接続する場合やカメラ管理情報の初期化を行う場合は再度「スタートアップ」を行ってください に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_registerAgain {
            get {
                return ResourceManager.GetString("msg_registerAgain", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Controllerの用いていたカメラ情報を現在接続中のカメラ情報で上書きしますか に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_resetControllerCameraInfo {
            get {
                return ResourceManager.GetString("msg_resetControllerCameraInfo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   操作の結果を適用するには再起動が必要です。\n今すぐ再起動しますか？ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_restart {
            get {
                return ResourceManager.GetString("msg_restart", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象機種を選択 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_selectTargetModel {
            get {
                return ResourceManager.GetString("msg_selectTargetModel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   デバイスに登録されているSubnetMaskとControllerに登録されているSubnetMaskが異なるため、\n再起動後、Controllerで受け取れないデバイスがあります に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string msg_SubnetDifferentError {
            get {
                return ResourceManager.GetString("msg_SubnetDifferentError", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定を保持しない に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string noRestore {
            get {
                return ResourceManager.GetString("noRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   備考 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string note {
            get {
                return ResourceManager.GetString("note", resourceCulture);
            }
        }
        
        /// <summary>
        ///   今ある設定を削除して書き込む に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string notKeepSettings {
            get {
                return ResourceManager.GetString("notKeepSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   未選択 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string notSelected {
            get {
                return ResourceManager.GetString("notSelected", resourceCulture);
            }
        }
        
        /// <summary>
        ///   中止機器台数 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string numberOfCancelDevices {
            get {
                return ResourceManager.GetString("numberOfCancelDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象機器台数 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string numberOfDevices {
            get {
                return ResourceManager.GetString("numberOfDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   失敗機器台数 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string numberOfFailedDevices {
            get {
                return ResourceManager.GetString("numberOfFailedDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   新規登録 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string numberOfNewRegisteredDevices {
            get {
                return ResourceManager.GetString("numberOfNewRegisteredDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   成功機器台数 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string numberOfSuccessDevices {
            get {
                return ResourceManager.GetString("numberOfSuccessDevices", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OFF に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string off {
            get {
                return ResourceManager.GetString("off", resourceCulture);
            }
        }
        
        /// <summary>
        ///   OK に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string ok {
            get {
                return ResourceManager.GetString("ok", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ON に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string on {
            get {
                return ResourceManager.GetString("on", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルを開いて表示する に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string openFile {
            get {
                return ResourceManager.GetString("openFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   フォルダーを開いて表示する に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string openFolder {
            get {
                return ResourceManager.GetString("openFolder", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定画面を開く に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string openSettingsPage {
            get {
                return ResourceManager.GetString("openSettingsPage", resourceCulture);
            }
        }
        
        /// <summary>
        ///   パスワード に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string password {
            get {
                return ResourceManager.GetString("password", resourceCulture);
            }
        }
        
        public static string passwordForConfirm {
            get {
                return ResourceManager.GetString("passwordForConfirm", resourceCulture);
            }
        }
        
        /// <summary>
        ///   暗号化パスワード に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string passwordToEncrypt {
            get {
                return ResourceManager.GetString("passwordToEncrypt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   選択してください に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string pleaseSelect {
            get {
                return ResourceManager.GetString("pleaseSelect", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ポート番号 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string portNo {
            get {
                return ResourceManager.GetString("portNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   443固定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string portNoRangeHttp {
            get {
                return ResourceManager.GetString("portNoRangeHttp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   11443固定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string portNoRangeHttps {
            get {
                return ResourceManager.GetString("portNoRangeHttps", resourceCulture);
            }
        }
        
        /// <summary>
        ///   電源 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string power {
            get {
                return ResourceManager.GetString("power", resourceCulture);
            }
        }
        
        /// <summary>
        ///   起動 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string powerOn {
            get {
                return ResourceManager.GetString("powerOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理成功 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string processingCompletedSuccessfully {
            get {
                return ResourceManager.GetString("processingCompletedSuccessfully", resourceCulture);
            }
        }
        
        /// <summary>
        ///   中断 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string processingInterrupted {
            get {
                return ResourceManager.GetString("processingInterrupted", resourceCulture);
            }
        }
        
        /// <summary>
        ///    PTZカメラ  に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string ptzCamera {
            get {
                return ResourceManager.GetString("ptzCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   23.98p に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string rate2398 {
            get {
                return ResourceManager.GetString("rate2398", resourceCulture);
            }
        }
        
        /// <summary>
        ///   25.00p に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string rate25 {
            get {
                return ResourceManager.GetString("rate25", resourceCulture);
            }
        }
        
        /// <summary>
        ///   29.97p に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string rate2997 {
            get {
                return ResourceManager.GetString("rate2997", resourceCulture);
            }
        }
        
        /// <summary>
        ///   50.00p に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string rate50 {
            get {
                return ResourceManager.GetString("rate50", resourceCulture);
            }
        }
        
        /// <summary>
        ///   59.94p に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string rate5994 {
            get {
                return ResourceManager.GetString("rate5994", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再起動 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string reboot {
            get {
                return ResourceManager.GetString("reboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   録画 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string rec {
            get {
                return ResourceManager.GetString("rec", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再接続 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string reconnectNetwork {
            get {
                return ResourceManager.GetString("reconnectNetwork", resourceCulture);
            }
        }
        
        /// <summary>
        ///   登録 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string register {
            get {
                return ResourceManager.GetString("register", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ～登録可能な機種～ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string registrable {
            get {
                return ResourceManager.GetString("registrable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   置換 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string replace {
            get {
                return ResourceManager.GetString("replace", resourceCulture);
            }
        }
        
        /// <summary>
        ///   置換前 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string replacementOrigin {
            get {
                return ResourceManager.GetString("replacementOrigin", resourceCulture);
            }
        }
        
        /// <summary>
        ///   置換後 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string replacementTarget {
            get {
                return ResourceManager.GetString("replacementTarget", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上書き保存しますか に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string replaceOrSkipFiles {
            get {
                return ResourceManager.GetString("replaceOrSkipFiles", resourceCulture);
            }
        }
        
        /// <summary>
        ///   管理者登録必須 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string requiredAdminRegistration {
            get {
                return ResourceManager.GetString("requiredAdminRegistration", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証必須 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string requiredAuthentication {
            get {
                return ResourceManager.GetString("requiredAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   リセット に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string reset {
            get {
                return ResourceManager.GetString("reset", resourceCulture);
            }
        }
        
        /// <summary>
        ///   復元 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string restore {
            get {
                return ResourceManager.GetString("restore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   復元 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string restoreDummy {
            get {
                return ResourceManager.GetString("restoreDummy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   結果 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string result {
            get {
                return ResourceManager.GetString("result", resourceCulture);
            }
        }
        
        /// <summary>
        ///   初期設定に戻す に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string returnInitializeSetting {
            get {
                return ResourceManager.GetString("returnInitializeSetting", resourceCulture);
            }
        }
        
        /// <summary>
        ///   初期化するまで復旧はできません に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string saveConfigurationTitle {
            get {
                return ResourceManager.GetString("saveConfigurationTitle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ファイルに保存する に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string saveFile {
            get {
                return ResourceManager.GetString("saveFile", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定保存 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string saveSettings {
            get {
                return ResourceManager.GetString("saveSettings", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検索 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string search {
            get {
                return ResourceManager.GetString("search", resourceCulture);
            }
        }
        
        /// <summary>
        ///   検出結果 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string searchResults {
            get {
                return ResourceManager.GetString("searchResults", resourceCulture);
            }
        }
        
        /// <summary>
        ///   現在選択されているカメラ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string selectedCamerasLabel {
            get {
                return ResourceManager.GetString("selectedCamerasLabel", resourceCulture);
            }
        }
        
        /// <summary>
        ///   シリアル に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string serial {
            get {
                return ResourceManager.GetString("serial", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器製造番号 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string serialNo {
            get {
                return ResourceManager.GetString("serialNo", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPアドレスを設定 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string setIpv4Address {
            get {
                return ResourceManager.GetString("setIpv4Address", resourceCulture);
            }
        }
        
        /// <summary>
        ///   エラーのあるログのみ表示 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string showErrorOnly {
            get {
                return ResourceManager.GetString("showErrorOnly", resourceCulture);
            }
        }
        
        /// <summary>
        ///   上書きしない に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string skip {
            get {
                return ResourceManager.GetString("skip", resourceCulture);
            }
        }
        
        /// <summary>
        ///   SSL使用 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string sslUsed {
            get {
                return ResourceManager.GetString("sslUsed", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スタンバイ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string standby {
            get {
                return ResourceManager.GetString("standby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スタートアップ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string startRcca {
            get {
                return ResourceManager.GetString("startRcca", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ステータス に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string status {
            get {
                return ResourceManager.GetString("status", resourceCulture);
            }
        }
        
        /// <summary>
        ///   停止 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string stop {
            get {
                return ResourceManager.GetString("stop", resourceCulture);
            }
        }
        
        /// <summary>
        ///   半角英数記号95文字 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string String_Other_CharacterRange {
            get {
                return ResourceManager.GetString("String_Other_CharacterRange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   サブネットマスク に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string subnetMask {
            get {
                return ResourceManager.GetString("subnetMask", resourceCulture);
            }
        }
        
        /// <summary>
        ///   処理成功 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string success {
            get {
                return ResourceManager.GetString("success", resourceCulture);
            }
        }
        
        /// <summary>
        ///   バックアップ処理が成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successBackUp {
            get {
                return ResourceManager.GetString("successBackUp", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定が成功しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successConfigChange {
            get {
                return ResourceManager.GetString("successConfigChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定全体のコピーが成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successConfigCopy {
            get {
                return ResourceManager.GetString("successConfigCopy", resourceCulture);
            }
        }
        
        /// <summary>
        ///   初期化処理が成功しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successInitialize {
            get {
                return ResourceManager.GetString("successInitialize", resourceCulture);
            }
        }
        
        /// <summary>
        ///   カメラ管理情報の初期化処理が成功しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successInitialize_notManagementInformation {
            get {
                return ResourceManager.GetString("successInitialize_notManagementInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   PT（パン・チルト）メカ初期化処理が成功しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successInitializePanAndTilt {
            get {
                return ResourceManager.GetString("successInitializePanAndTilt", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IPアドレスの付与処理が成功しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successIpAddressChange {
            get {
                return ResourceManager.GetString("successIpAddressChange", resourceCulture);
            }
        }
        
        /// <summary>
        ///   起動処理が成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successPowerOn {
            get {
                return ResourceManager.GetString("successPowerOn", resourceCulture);
            }
        }
        
        /// <summary>
        ///   再起動処理が成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successReboot {
            get {
                return ResourceManager.GetString("successReboot", resourceCulture);
            }
        }
        
        /// <summary>
        ///   復元が成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successRestore {
            get {
                return ResourceManager.GetString("successRestore", resourceCulture);
            }
        }
        
        /// <summary>
        ///   設定ファイル保存処理が成功しました。 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successSaveConfig {
            get {
                return ResourceManager.GetString("successSaveConfig", resourceCulture);
            }
        }
        
        /// <summary>
        ///   スタンバイ準備の処理が成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successStandby {
            get {
                return ResourceManager.GetString("successStandby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   機器情報の更新が成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successUpdateInformation {
            get {
                return ResourceManager.GetString("successUpdateInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   認証処理が成功しました に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string successUserAuthentication {
            get {
                return ResourceManager.GetString("successUserAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   IDLE に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string switchIdle {
            get {
                return ResourceManager.GetString("switchIdle", resourceCulture);
            }
        }
        
        /// <summary>
        ///   StandBy に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string switchStandby {
            get {
                return ResourceManager.GetString("switchStandby", resourceCulture);
            }
        }
        
        /// <summary>
        ///   システムログ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string systemLog {
            get {
                return ResourceManager.GetString("systemLog", resourceCulture);
            }
        }
        
        /// <summary>
        ///   対象機器台数 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string targetDeviceNumber {
            get {
                return ResourceManager.GetString("targetDeviceNumber", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ～ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string tilda {
            get {
                return ResourceManager.GetString("tilda", resourceCulture);
            }
        }
        
        /// <summary>
        ///   タイムアウト に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string timeout {
            get {
                return ResourceManager.GetString("timeout", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ツール に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string tool {
            get {
                return ResourceManager.GetString("tool", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ～接続不可能な機種～ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string unconnectable {
            get {
                return ResourceManager.GetString("unconnectable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   単位 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string unit {
            get {
                return ResourceManager.GetString("unit", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ～登録不可能な機種～ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string unRegistrable {
            get {
                return ResourceManager.GetString("unRegistrable", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ～登録不可能な機種\n（認証が必要のため）～ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string unRegistrableAuthenticationRequired {
            get {
                return ResourceManager.GetString("unRegistrableAuthenticationRequired", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ～登録不可能な機種\n（1台だけ登録可能な機種のため）～ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string unRegistrableRegistered {
            get {
                return ResourceManager.GetString("unRegistrableRegistered", resourceCulture);
            }
        }
        
        /// <summary>
        ///   更新 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string updateInformation {
            get {
                return ResourceManager.GetString("updateInformation", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー認証 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string userAuthentication {
            get {
                return ResourceManager.GetString("userAuthentication", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー名 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string userName {
            get {
                return ResourceManager.GetString("userName", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ユーザー名とパスワード に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string userNameAndPassword {
            get {
                return ResourceManager.GetString("userNameAndPassword", resourceCulture);
            }
        }
        
        /// <summary>
        ///   アプリのバージョン に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string version {
            get {
                return ResourceManager.GetString("version", resourceCulture);
            }
        }
        
        /// <summary>
        ///   映像 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string video {
            get {
                return ResourceManager.GetString("video", resourceCulture);
            }
        }
        
        /// <summary>
        ///   ビデオカメラ に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string videoCamera {
            get {
                return ResourceManager.GetString("videoCamera", resourceCulture);
            }
        }
        
        /// <summary>
        ///   映像記録 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string videoRecode {
            get {
                return ResourceManager.GetString("videoRecode", resourceCulture);
            }
        }
        
        /// <summary>
        ///   音声 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string voice {
            get {
                return ResourceManager.GetString("voice", resourceCulture);
            }
        }
        
        /// <summary>
        ///   警告 に類似したローカライズされた文字列を検索します。
        /// </summary>
        public static string warning {
            get {
                return ResourceManager.GetString("warning", resourceCulture);
            }
        }
    }
}
