/*
 * Request, result and error shapes for assigning cameras to a controller, all built around entries
 * that pair a camera ID with its password.
 */
namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// コントローラーに登録されるカメラ情報
    /// </summary>
    public class ControllerCamerasListContent
    {
        public int CameraID { get; set; }

        public string Password { get; set; }
    }

    /// <summary>
    /// コントローラーに登録されるカメラリスト
    /// </summary>
    public class ControllerCamerasList
    {
        /// <summary>
        /// Array of entries carried by AssinControllerToCameraRequest.
        /// </summary>
        public ControllerCamerasListContent[] Cameras { get; set; }
    }

    /// <summary>
    /// コントローラーから取得したカメラリスト
    /// </summary>
    public class ControllerCameras
    {
    }

    /// <summary>
    /// コントローラーへのカメラ割り当て要求
    /// </summary>
    public class AssinControllerToCameraRequest
    {
        public ControllerCamerasList ControllerCameraList { get; set; }
    }

    /// <summary>
    /// コントローラーへのカメラ割り当て結果
    /// </summary>
    public class AssignControllerToCameraResult
    {
        /// <summary>
        /// ErrorMessage is not set here and stays null until it is assigned.
        /// </summary>
        public AssignControllerToCameraResult(bool isSuccess)
        {
            IsSuccess = isSuccess;
        }

        public bool IsSuccess { get; set; }

        public string ErrorMessage { get; set; }
    }

    /// <summary>
    /// コントローラーのエラー詳細
    /// </summary>
    public class DetailedError
    {
        public int Code { get; set; }

        public List<ControllerCamerasListContent> Cameras { get; set; }
    }

    /// <summary>
    /// コントローラーのエラー応答
    /// </summary>
    public class ControllerError
    {
        /// <summary>
        /// Binds this property to the lowercase "error" key when System.Text.Json reads or writes
        /// the body.
        /// </summary>
        [System.Text.Json.Serialization.JsonPropertyName("error")]
        public DetailedError Error { get; set; }
    }

    /// <summary>
    /// 最小値と最大値の組
    /// </summary>
    public class MinMaxValuePair
    {
    }
}
