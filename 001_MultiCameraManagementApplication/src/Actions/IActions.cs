using MultiCameraManagementApplication.Models.Middlewares;
using Redux;
using System.Collections.Generic;

namespace MultiCameraManagementApplication.Actions
{
    /// <summary>
    /// 機器初期化を行った要素に対して通知するアクションを設定するインターフェース
    /// </summary>
    public interface IDeviceInitializedAction : IAction
    {
        /// <summary>
        /// 対象機器のMacアドレスリスト
        /// </summary>
        List<string> TargetMacAddressList { get; set; }
    }

    /// <summary>
    /// コントローラーにアサインされるカメラリスト情報、コントローラーのMacAddress
    /// </summary>
    public interface IAssignControllerCameraInformationAction : IAction
    {
        /// <summary>
        /// コントローラーにアサインされているカメラリスト情報
        /// </summary>
        List<ControllerCamerasListContent> AssignCameraList { get; set; }

        /// <summary>
        /// コントローラーのMacAddress
        /// </summary>
        string ControllerMacAddress { get; set; }
    }

    /// <summary>
    ///ポーリングが失敗したときのインターフェース
    /// </summary>
    public interface IPollingFailedAction : IAction
    {
        /// <summary>
        /// Macアドレス
        /// </summary>
        string MacAddress { get; set; }
    }

    /// <summary>
    /// ポーリングの停止を要求するインターフェース
    /// </summary>
    public interface IStopPollingRequestAction : IAction
    {
        /// <summary>
        /// Macアドレス
        /// </summary>
        string MacAddress { get; set; }
    }

    /// <summary>
    /// 機器リストの保存を要求するアクションのインターフェース
    /// </summary>
    public interface ISaveDeviceListAction : IAction
    {
    }

    /// <summary>
    /// アプリケーション設定の保存を要求するアクションのインターフェース
    /// </summary>
    public interface ISaveApplicationConfigAction : IAction
    {
    }

    /// <summary>
    /// ウィンドウが閉じられるときのアクションのインターフェース
    /// </summary>
    public interface IWindowClosingAction : IAction
    {
    }
}
