/*
 * Builds camera and controller requests for the Webview protocol and turns their HTTP results into
 * success flags and user-facing messages. CgiBin creates CameraProtocol.Query objects for reboot,
 * settings initialization, backup, restore and certificate loading. Its Parse methods read the
 * matching FetchResult and body, and write the ref errMsg only on failure. Every password sent
 * here goes through WebviewUtils.EncryptStringByRandomNum with a length of 32. Controller builds
 * the camera-information query and the JSON body for assigning cameras, and maps controller codes
 * and JSON error bodies to resource strings. ConvertFetchResultToAssignResult takes one of the
 * GetErrorMessageFrom methods as its extractor for rejected bodies.
 */
using MultiCameraManagementApplication.Models.Middlewares;
using MultiCameraManagementApplication.Models.States;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Net.Http;
using System.IO;
using System.Runtime.Serialization.Json;
using NLog;

namespace MultiCameraManagementApplication.Models.Middlewares.Webview
{
    /**
     * Defines the Webview cgi-addon for camera communication.
     */
    public class Addon
    {
        public const string Protocol = "cgi-addon";
        public const string Command = "app_mng.cgi";
        public const string AddonCommand = "cmd";
        public const string GetInformation = "get_info";
    }

    /**
     * Defines the Webview cgi-bin for camera communication.
     */
    public class CgiBin
    {
        public const string Protocol = "cgi-bin";
        public const string ExecuteBackup = "params_backup.cgi";
        public const string ExecuteRestore = "params_restore.cgi";
        public const string ExecuteReboot = "reboot";
        public const string ExecuteInitialize = "params_init.cgi";

        /// <summary>
        /// A successful params_init response must start with this text; the check uses StartsWith,
        /// so anything after it is ignored.
        /// </summary>
        public const string ParamsInitCgiSuccess = "PI000 init success";
        /// <summary>
        /// These three backup codes are reported with the invalidPassword message; every other B
        /// code gets the failExecute message.
        /// </summary>
        public const string ParamsBackupCgiFailurePasswordTooShort = "B121";
        public const string ParamsBackupCgiFailurePasswordTooLong = "B122";
        public const string ParamsBackupCgiFailurePasswordIsWeak = "B123";
        public const string ParamsRestoreCgiSuccess = "B000";
        /// <summary>
        /// Under HTTP 415 a body starting with this code selects the invalidPassword message
        /// instead of invalidFileFormat.
        /// </summary>
        public const string ParamsRestoreCgiFailureDecryptionFailed = "B120";

        public static CameraProtocol.Query CreateRebootQuery()
        {
            // The level value is sent as written, and the reboot query carries no other parameter.
            var query = new Dictionary<string, string>
            {
                {"level", "6"}
            };

            return new CameraProtocol.Query()
            {
                Command = ExecuteReboot,
                Parameters = query
            };
        }

        public static CameraProtocol.Query CreateInitializeQuery(bool isHoldingManagementInfo)
        {
            // Level "3" is sent when management information is to be kept, "2" otherwise.
            var query = new Dictionary<string, string>
            {
                {"level", isHoldingManagementInfo ? "3" : "2" }
            };

            return new CameraProtocol.Query()
            {
                Command = ExecuteInitialize,
                Parameters = query
            };
        }

        public static CameraProtocol.Query CreateBackupQuery(string password)
        {
            // "dst" is always "client". The pass parameter is added only for a non-empty password,
            // so null or "" yields a query with dst alone.
            var query = new Dictionary<string, string>
            {
                {"dst", "client" }
            };

            if (!string.IsNullOrEmpty(password))
            {
                // Length 32 yields a 72-character hex value (a 4-byte seed plus 32 bytes) and fits
                // passwords of up to 32 UTF-8 bytes.
                query.Add("pass", WebviewUtils.EncryptStringByRandomNum(password, 32));
            }

            return new CameraProtocol.Query()
            {
                Command = ExecuteBackup,
                Parameters = query
            };
        }

        public static CameraProtocol.Query CreateRestoreQuery(string password, string exclude)
        {
            var query = new Dictionary<string, string>
            {
                {"result" , "header"},
                {ExecuteReboot, "yes" }
            };

            if (!string.IsNullOrEmpty(password))
            {
                query.Add("pass", WebviewUtils.EncryptStringByRandomNum(password, 32));
            }

            // Only the exact string "none" leaves out the exclude parameter; any other value, null
            // included, is passed through as given.
            if (exclude != "none")
            {
                query.Add("exclude", exclude);
            }

            return new CameraProtocol.Query()
            {
                Command = ExecuteRestore,
                Parameters = query
            };
        }

        public static bool ParseRebootCommandResponse(HttpCommunication.FetchResult fr, ref string errMsg)
        {
            // Only the transport result decides success; the body is not read, and errMsg keeps
            // its incoming value on success.
            bool result = fr.IsSuccess;
            if (!result)
            {
                // A 404 is reported with the timeout message; any other status gets the generic
                // failExecute text with the numeric code.
                errMsg = fr.StatusCode == System.Net.HttpStatusCode.NotFound
                            ? Properties.Resources.timeout
                            : WebviewUtils.CreateHttpStatusErrMsg((int)fr.StatusCode);
            }
            return result;
        }

        public static bool ParseInitializeSettingsCommandResponse(HttpCommunication.FetchResult fr, string rBody, ref string errMsg)
        {
            var result = false;
            if (fr.IsSuccess)
            {
                result = rBody.StartsWith(ParamsInitCgiSuccess);
                if (!result)
                {
                    // The regex takes the first "PI" plus any three characters, so a body
                    // beginning "PI012" reports "PI012". With no match, an empty string goes into
                    // the message.
                    errMsg = string.Format(Properties.Resources.failExecute, Regex.Match(rBody, "PI.{3}").Value);
                }
            }
            else
            {
                errMsg = fr.StatusCode == System.Net.HttpStatusCode.NotFound
                            ? Properties.Resources.timeout
                            : WebviewUtils.CreateHttpStatusErrMsg((int)fr.StatusCode);
            }
            return result;
        }

        public static bool ParseBackupResponse(HttpCommunication.FetchResult fr, string rBody, ref string errMsg)
        {
            bool result = false;
            if (fr.IsSuccess)
            {
                // The pattern is anchored at the start. A body beginning with B and three digits
                // is read as an error code, even "B000"; any other body, such as the backup data
                // itself, counts as success.
                if (Regex.IsMatch(rBody, "^B[0-9][0-9][0-9]"))
                {
                    if (rBody.StartsWith(ParamsBackupCgiFailurePasswordTooShort) ||
                        rBody.StartsWith(ParamsBackupCgiFailurePasswordTooLong) ||
                        rBody.StartsWith(ParamsBackupCgiFailurePasswordIsWeak))
                    {
                        // The regex matched at the start, so IndexOf("B") is 0 and the substring
                        // is the four-character code, for example "B122".
                        errMsg = string.Format(Properties.Resources.invalidPassword, rBody.Substring(rBody.IndexOf("B"), 4));
                    }
                    else
                    {
                        errMsg = string.Format(Properties.Resources.failExecute, rBody.Substring(rBody.IndexOf("B"), 4));
                    }
                }
                else
                {
                    result = true;
                }
            }
            else
            {
                errMsg = fr.StatusCode == System.Net.HttpStatusCode.NotFound
                            ? Properties.Resources.timeout
                            : WebviewUtils.CreateHttpStatusErrMsg((int)fr.StatusCode);
            }
            return result;
        }

        public static bool ParseRestoreResponse(HttpCommunication.FetchResult fr, string rBody, ref string errMsg)
        {
            bool result = false;
            if (fr.IsSuccess)
            {
                // Restore success depends only on the HTTP status; the body is examined only on
                // failure.
                result = true;
            }
            else
            {
                switch (fr.StatusCode)
                {
                    case System.Net.HttpStatusCode.NotFound:
                        errMsg = Properties.Resources.timeout;
                        break;
                    case System.Net.HttpStatusCode.UnsupportedMediaType:
                        // Under 415, a body starting with B120 means the password was rejected.
                        // Any other body is reported as a file format problem quoting the first
                        // "B" plus three characters.
                        if (rBody.StartsWith(ParamsRestoreCgiFailureDecryptionFailed))
                        {
                            errMsg = string.Format(Properties.Resources.invalidPassword, rBody.Substring(rBody.IndexOf("B"), 4));
                        }
                        else
                        {
                            errMsg = string.Format(Properties.Resources.invalidFileFormat, Regex.Match(rBody, "B.{3}").Value);
                        }
                        break;
                    case System.Net.HttpStatusCode.InternalServerError:
                        // For 500 the first "B" followed by any three characters anywhere in the
                        // body is quoted; with no match the quoted code is empty.
                        errMsg = string.Format(Properties.Resources.failExecute, Regex.Match(rBody, "B.{3}").Value);
                        break;
                    default:
                        errMsg = WebviewUtils.CreateHttpStatusErrMsg((int)fr.StatusCode);
                        break;
                }
            }

            return result;
        }

        public static CameraProtocol.Query CreateCertQuery(string password)
        {
            // Both branches send cmd=LoadCertificate; pass is present only for a non-empty
            // password.
            if (!string.IsNullOrEmpty(password))
            {
                return new CameraProtocol.Query()
                {
                    Command = "cert.cgi",
                    Parameters = new Dictionary<string, string>() {
                        {"cmd", "LoadCertificate"},
                        {"pass", WebviewUtils.EncryptStringByRandomNum(password, 32) }
                    }
                };
            }
            else
            {
                return new CameraProtocol.Query()
                {
                    Command = "cert.cgi",
                    Parameters = new Dictionary<string, string>() {
                        {"cmd", "LoadCertificate"},
                    }
                };
            }
        }
    }

    /**
     * Defines the Webview backup and restore response body (Binary or error message, etc) and server response result.
     * Instances are immutable.
     */
    public class WebviewBackupRestoreResult : IBackupRestoreResult
    {
        /// <summary>
        /// rBody is stored as ErrorMessage whether or not the operation succeeded.
        /// </summary>
        public WebviewBackupRestoreResult(bool isSuccess, byte[] data, string rBody)
        {
            IsSuccess = isSuccess;
            Data = data;
            ErrorMessage = rBody;
        }

        #region Implements of IBackupRestoreResult
        /** @inheritdoc/> */
        public bool IsSuccess { get; }
        /** @inheritdoc/> */
        public byte[] Data { get; }
        /** @inheritdoc/> */
        public string ErrorMessage { get; }

        #endregion
    }

    /**
     * Defines the Webview controller communication parameters and their methods etc.
     */
    public class Controller
    {
        public const string Protocol = "-wvcontroller-";
        public const string RegisterOrFetch = "device/configuration";
        public const string Clear = "device/clear";
        public const string Swap = "device/swap";

        /** Fixed value of the success return response of the WebView Controller */
        public const string RequestSuccess = "OK";
        // Error forbidden camera registration (HttpStatus==600)
        // webview controller is locked
        public const int NotAllowed = 600;

        /// <summary>
        /// The key that IsImportSuccess and ToErrorMessage look up in the parsed result table.
        /// </summary>
        public const string CodeKey = "CODE";
        public const uint DefaultPortNumber = 50080;
        public const uint DefaultPortNumberSSL = 50443;

        /** @return default port number for given protocol */
        public static uint GetDefaultPortNumber(bool isSSL)
        {
            return isSSL ? DefaultPortNumberSSL : DefaultPortNumber;
        }

        /** @return if Webview Controller returned success then return true, otherwise false. */
        public static bool IsImportSuccess(Dictionary<string, string> resultTable)
        {
            // True only when CODE is present and exactly "G00"; a missing key gives false rather
            // than an exception.
            return (resultTable.ContainsKey(CodeKey) && resultTable[CodeKey] == "G00");
        }

        /**
         * Converts error responses from Webview Controller to related message strings.
         * @param resultTable query strings that Webview Controller returned
         * @return converted Webview Controller's error message
         */
        public static string ToErrorMessage(Dictionary<string, string> resultTable)
        {
            // Known codes map to localized messages. An unknown code is echoed, so "E999" gives
            // "Unknown error: E999"; a table without CODE gives a fixed English text.
            if (resultTable.ContainsKey(CodeKey))
            {
                switch (resultTable[CodeKey])
                {
                    case "E50":
                        return Properties.Resources.err_unSupportedCertification;
                    case "E120":
                        return Properties.Resources.err_unMatchSecretKey;
                    case "E140":
                        return Properties.Resources.err_certificationExpired;
                    case "E150":
                        return Properties.Resources.err_unablePassword;
                    case "E220":
                        return Properties.Resources.err_reachedMaximumNumber;
                    case "E300":
                        return Properties.Resources.err_controllerLocked;
                    default:
                        return "Unknown error: " + resultTable[CodeKey];
                }
            }
            else
            {
                return "unknown response format";
            }
        }

        /** @return if the Webview Controller's response indicates success this method returns true, otherwise false */
        public static bool IsFetchSuccess(string rBody)
        {
            // A substring test rather than a parse: any non-empty body containing "CameraList"
            // counts as a successful fetch.
            return !string.IsNullOrEmpty(rBody) && rBody.Contains("CameraList");
        }

        public static string ControllerErrorCodeToString(int code)
        {
            switch (code)
            {
                // Code 600 gives the locked message; every other code gives the generic
                // registration failure.
                case NotAllowed:
                    return Properties.Resources.err_controllerLocked;
                default:
                    return Properties.Resources.err_failRegisterCameraToController;
            }
        }

        public static string ControllerErrorCodeToString(DetailedError error)
        {
            // A null or empty camera list gives a message without IDs.
            bool hasCamera = error.Cameras != null && error.Cameras.Count > 0;
            string ids = String.Empty;
            if (hasCamera)
            {
                // Lists at most the first two camera IDs, one per line. With three cameras, two ID
                // lines are followed by "\n...", and the block is appended after the generic
                // message with one newline.
                ids = String.Join("\n", error.Cameras.Take(2).Select(c => ViewModels.PresentationUtilities.ConvertNumberInControllerToString(c.CameraID)));
                if (error.Cameras.Count > 2)
                {
                    ids += "\n...";
                }
            }
            switch (error.Code)
            {
                // Code 600 overrides the camera list: the locked message never includes IDs.
                case NotAllowed:
                    return Properties.Resources.err_controllerLocked;
                default:
                    return hasCamera ?
                        Properties.Resources.err_failRegisterCameraToController + "\n" + ids :
                        Properties.Resources.err_failRegisterCameraToController;
            }
        }

        /** @return query to camera information */
        public static CameraProtocol.Query CreateCamInfoQuery()
        {
            // No query parameters; the same RegisterOrFetch path is used for both fetching and
            // registering.
            return new CameraProtocol.Query()
            {
                Command = RegisterOrFetch,
                Parameters = null,
            };
        }

        /**
         * Creates an HttpContent for assigning controller to camera and registering camera in controller.
         * @param targetCameras Cameras to assign or register.
         * @return an HttpContent
         */
        public static HttpContent CreateAssignContent(List<ControllerCamerasListContent> targetCameras)
        {
            using (var jsonStream = new MemoryStream())
            {
                // UseSimpleDictionaryFormat makes the serializer write dictionaries as plain JSON
                // objects instead of key/value arrays.
                var settings = new DataContractJsonSerializerSettings()
                {
                    UseSimpleDictionaryFormat = true
                };
                DataContractJsonSerializer json = new DataContractJsonSerializer(typeof(AssinControllerToCameraRequest), settings);
                var request = new AssinControllerToCameraRequest()
                {
                    ControllerCameraList = EncryptCameraPassword(targetCameras)
                };
                json.WriteObject(jsonStream, request);
                // The JSON bytes are copied into a string before the stream is disposed, so the
                // returned content does not depend on the stream.
                return new StringContent(Encoding.UTF8.GetString(jsonStream.ToArray()), Encoding.UTF8, "application/json");
            }
        }

        public static async Task<AssignControllerToCameraResult> ConvertFetchResultToAssignResult(HttpCommunication.FetchResult fr, Func<string, string> extractor)
        {
            // Starts as failed. The extractor sees the body only when HTTP succeeded but the body
            // did not begin with "OK", and that body may be empty.
            AssignControllerToCameraResult assignResult = new AssignControllerToCameraResult(false);
            if (fr.IsSuccess)
            {
                var rBody = await fr.GetString();
                // A prefix check: "OK" followed by anything counts as success.
                if (!string.IsNullOrEmpty(rBody) && rBody.StartsWith(RequestSuccess))
                {
                    assignResult.IsSuccess = true;
                }
                else
                {
                    assignResult.ErrorMessage = extractor(rBody);
                }
            }
            else
            {
                // Any unsuccessful HTTP result gives the connect-failure message; the status code
                // itself is not examined.
                assignResult.ErrorMessage = Properties.Resources.err_cannotConnectController;
            }
            return assignResult;
        }

        public static string GetErrorMessageFromAssignError(string rBody)
        {
            try
            {
                var error = JsonSerializer.Deserialize<ControllerAsignError>(rBody);
                // A missing or null "error" object gives the generic message. Malformed JSON,
                // including an empty body, throws JsonException and gives the same message.
                return error?.Error is null ? Properties.Resources.err_failRegisterCameraToController : ControllerErrorCodeToString(error.Error);
            }
            catch (JsonException)
            {
                return Properties.Resources.err_failRegisterCameraToController;
            }
        }

        public static ConnectMode ConvertStringToConnectMode(string connectMode)
        {
            // A case-sensitive exact match; null or any other text gives ConnectMode.None.
            switch (connectMode)
            {
                case "IP":
                    return ConnectMode.IP;
                case "Serial":
                    return ConnectMode.Serial;
                default:
                    return ConnectMode.None;
            }
        }

        public static string GetErrorMessageFromSimpleError(string rBody)
        {
            try
            {
                var error = JsonSerializer.Deserialize<ControllerError>(rBody);
                // Only the nested code is used, unlike the assign-error path, whose DetailedError
                // can add camera IDs to the message.
                return error?.Error is null ? Properties.Resources.err_failRegisterCameraToController : ControllerErrorCodeToString(error.Error.Code);
            }
            catch (JsonException)
            {
                return Properties.Resources.err_failRegisterCameraToController;
            }
        }


        #region Private Members

        /**
         * Encrypt password from cameras list.
         * @param targetCameras cameras list to encrypt.
         * @return encrypted cameras list.
         */
        private static ControllerCamerasList EncryptCameraPassword(List<ControllerCamerasListContent> targetCameras)
        {
            // The wrapper is new, but its array holds the same camera instances that the loop
            // below changes.
            ControllerCamerasList encryptedList = new ControllerCamerasList();
            foreach (var camera in targetCameras)
            {
                camera.Password = WebviewUtils.EncryptStringByRandomNum(camera.Password, 32);
            }
            encryptedList.Cameras = targetCameras.ToArray();
            return encryptedList;
        }

        #endregion
    }

    /// <summary>
    /// Shape of a controller assign error body: a single "error" object, read by
    /// GetErrorMessageFromAssignError.
    /// </summary>
    public class ControllerAsignError
    {
        [JsonPropertyName("error")]
        public DetailedError Error { get; set; }
    }
}
