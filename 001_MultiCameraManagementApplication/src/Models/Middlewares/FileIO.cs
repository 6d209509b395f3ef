using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using NLog;
using System.Security.Cryptography;
using System.IO;
using MultiCameraManagementApplication.Models.States;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// Json IO class.
    /// </summary>
    public class FileIO : IFileIO
    {
        private static readonly NLog.Logger Logger = LogManager.GetCurrentClassLogger();
        public static FileIO Instance { get; } = new FileIO();
        /// <summary>
        /// Uses a Windows-style separator, and the trailing separator is required because file
        /// names are appended directly to this path.
        /// </summary>
        private readonly string _directoryPath = System.Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\ExampleVendor\MultiCameraManagementApplication\";
        private readonly string _cameraListFileName = "DeviceList.json";
        private readonly string _applicationConfigFileName = "ApplicationConfig.json";
        /// <summary>
        /// Both the AES key and the IV are cut from the leading UTF-8 bytes of this value, so it
        /// must be at least 16 bytes long. Changing it makes existing camera list and export files
        /// undecryptable.
        /// </summary>
        private readonly string _dummyName = "https://vendor.example/";
        /// <summary>
        /// Shared by every call. Converters must be added before the first serialize or
        /// deserialize, so the constructor is the only place to add them.
        /// </summary>
        private readonly JsonSerializerOptions jsonOptions = new JsonSerializerOptions();

        /// <summary>
        /// Private so that Instance is the only object and all callers share one set of JSON
        /// options.
        /// </summary>
        private FileIO()
        {
            // Enums are written as camelCase strings. Passing true also accepts plain integers on
            // read, so an out-of-range number can deserialize into an enum; LoadImportFileFromJson
            // checks for this.
            jsonOptions.Converters.Add(new JsonStringEnumConverter(JsonNamingPolicy.CamelCase, true));
        }

        /// <summary>
        /// Whether the backup file exists.
        /// </summary>
        /// <param name="inputFilePath">Input file path.</param>
        /// <returns>True when the file exists.</returns>
        public static bool IsExistsBackupFile(string inputFilePath)
        {
            return File.Exists(inputFilePath);
        }

        /// <summary>
        /// Save the backup file.
        /// </summary>
        /// <param name="outputFilePath">Output file path.</param>
        /// <param name="data">Backup data.</param>
        /// <returns>Success or failure.</returns>
        public static bool SaveBackupFile(string outputFilePath, byte[] data)
        {
            return WriteByteArrayFile(outputFilePath, data);
        }

        /// <summary>
        /// Load firmware file.
        /// </summary>
        /// <param name="inputFilePath">Firmware file input path.</param>
        /// <returns>Firmware file data.</returns>
        public static byte[] LoadFirmwareFile(string inputFilePath)
        {
            return ReadByteArrayFile(inputFilePath);
        }

        /// <summary>
        /// Load firmware file.
        /// </summary>
        /// <param name="inputFilePath">Firmware file input path.</param>
        /// <param name="size">Size of firmware files to be loaded.</param>
        /// <returns>Firmware file data.</returns>
        public static byte[] LoadFirmwareFile(string inputFilePath, int size)
        {
            return ReadByteArrayFile(inputFilePath, size);
        }

        /// <summary>
        /// Save the camera list to the file in JSON format.
        /// </summary>
        /// <param name="cameraList">Camera list.</param>
        public void SaveCameraListToJson(CameraList cameraList)
        {
            try
            {
                // Each camera is encrypted on a cloned copy before serialization, so the caller's
                // list keeps its plain values.
                WriteStringFile(_directoryPath, _directoryPath + _cameraListFileName, JsonSerializer.Serialize<CameraList>(EncryptDecryptCameraListParameters(cameraList, true), jsonOptions));
            }
            catch (IOException e)
            {
                Logger.Error(@"Save camera list json IO error: " + e.Message);
                throw e;
            }
            catch (Exception e)
            {
                // Only IOException is rethrown. An UnauthorizedAccessException rethrown by
                // WriteStringFile ends here and is only logged, so the caller sees no error.
                Logger.Error(@"Save camera list json error: " + e.Message);
            }
        }

        /// <summary>
        /// Save the application settings to the file in JSON format.
        /// </summary>
        /// <param name="applicationConfig">Application config.</param>
        public void SaveApplicationConfigToJson(ApplicationConfig applicationConfig)
        {
            try
            {
                WriteStringFile(_directoryPath, _directoryPath + _applicationConfigFileName, JsonSerializer.Serialize<ApplicationConfig>(applicationConfig, jsonOptions));
            }
            catch (IOException e)
            {
                Logger.Error(@"Save app config json IO error: " + e.Message);
                throw e;
            }
            catch (Exception e)
            {
                Logger.Error(@"Save app config json error: " + e.Message);
            }
        }

        /// <summary>
        /// Export configs to the file in JSON format.
        /// </summary>
        /// <param name="outputPath">Export file path.</param>
        /// <param name="config">Configuration to be exported.</param>
        public void ExportConfigToJson(string outputPath, ImportExportConfig config)
        {
            // The camera list is encrypted only when ExistCameraList is set, otherwise it is
            // written as null. The application config is always written in plain form.
            ImportExportConfig importExportConfig = new ImportExportConfig()
            {
                ExistCameraList = config.ExistCameraList,
                ExistApplicationConfig = config.ExistApplicationConfig,
                CameraList = config.ExistCameraList ? EncryptDecryptCameraListParameters(config.CameraList, true) : null,
                ApplicationConfig = config.ApplicationConfig
            };
            try
            {
                // Path.GetDirectoryName gives the folder to create before writing the file.
                WriteStringFile(Path.GetDirectoryName(outputPath), outputPath, JsonSerializer.Serialize<ImportExportConfig>(importExportConfig, jsonOptions));
            }
            catch (IOException e)
            {
                Logger.Error(@"Export config json IO error: " + e.Message);
                throw e;
            }
            catch (UnauthorizedAccessException e)
            {
                Logger.Error(@"Export config json UnauthorizedAccessException error: " + e.Message);
                throw e;
            }
            catch (Exception e)
            {
                // Failures other than the two rethrown types are only logged.
                Logger.Error(@"Export config json error: " + e.Message);
            }
        }

        /// <summary>
        /// Load the camera list from the file in JSON format.
        /// </summary>
        /// <returns>Camera list.</returns>
        public CameraList LoadCameraListFromJson()
        {
            // This read sits outside the try, so read errors other than a missing file reach the
            // caller. A missing file gives null.
            string inputData = ReadStringFile(_directoryPath + _cameraListFileName);
            CameraList cameraList;
            CameraList ret;

            if (inputData != null)
            {
                try
                {
                    cameraList = JsonSerializer.Deserialize<CameraList>(inputData, jsonOptions);
                    // A JSON document of "null" deserializes to null. The decrypt step then logs
                    // the problem and returns null.
                    ret = EncryptDecryptCameraListParameters(cameraList, false);
                }
                catch (Exception e)
                {
                    Logger.Error(@"Load camera list json error: " + e.Message);
                    ret = null;
                }
            }
            else
            {
                Logger.Info(@"Not exist camera list json");
                return null;
            }

            return ret;
        }

        /// <summary>
        /// Load the application settings from the file in JSON format.
        /// </summary>
        /// <returns>Application config.</returns>
        public ApplicationConfig LoadApplicationConfigFromJson()
        {
            string inputData = ReadStringFile(_directoryPath + _applicationConfigFileName);
            ApplicationConfig appConfig;

            if (inputData != null)
            {
                try
                {
                    appConfig = JsonSerializer.Deserialize<ApplicationConfig>(inputData, jsonOptions);
                }
                catch (Exception e)
                {
                    Logger.Error(@"Load app config list json error: " + e.Message);
                    appConfig = null;
                }
            }
            else
            {
                Logger.Info(@"Not exist app config json");
                return null;
            }

            return appConfig;
        }

        /// <summary>
        /// Load the import file from the file in JSON format.
        /// </summary>
        /// <param name="inputFilePath">Import file path.</param>
        /// <returns>Import config files.</returns>
        public ImportExportConfig LoadImportFileFromJson(string inputFilePath)
        {
            string inputData = ReadStringFile(inputFilePath);
            ImportExportConfig importExportConfig;
            if (inputData == null)
            {
                return null;
            }
            try
            {
                importExportConfig = JsonSerializer.Deserialize<ImportExportConfig>(inputData, jsonOptions);
            }
            catch (Exception e)
            {
                Logger.Error($"LoadImportFileFromJson() failed.({inputFilePath}):" + e.Message);
                return null;
            }
            // The numeric-enum tolerance of jsonOptions means DisplayType can hold an undefined
            // value. The check applies only when the file claims to hold an application config.
            if (importExportConfig == null || importExportConfig.ExistApplicationConfig && (importExportConfig.ApplicationConfig == null || !Enum.IsDefined(typeof(ImageDisplayType), importExportConfig.ApplicationConfig.DisplayType)))
            {
                Logger.Error($"LoadImportFileFromJson() failed.({inputFilePath}):Undefined display type are assigned.");
                return null;
            }
            return new ImportExportConfig()
            {
                ExistCameraList = importExportConfig.ExistCameraList,
                ExistApplicationConfig = importExportConfig.ExistApplicationConfig,
                CameraList = importExportConfig.ExistCameraList ? EncryptDecryptCameraListParameters(importExportConfig.CameraList, false) : null,
                ApplicationConfig = importExportConfig.ApplicationConfig,
            };
        }

        /// <summary>
        /// Load the backup file.
        /// </summary>
        /// <param name="inputFilePath">Input file path.</param>
        /// <returns>Backup data. Returns null when the file does not exist.</returns>
        public byte[] LoadBackupFile(string inputFilePath)
        {
            return ReadByteArrayFile(inputFilePath);
        }

        /// <summary>
        /// Check whether the file exists.
        /// </summary>
        /// <param name="filePath">Check file path.</param>
        /// <returns>True when the file exists, False when the file does not exist.</returns>
        public bool IsFileExists(string filePath)
        {
            return File.Exists(filePath);
        }

        /// <summary>
        /// Save the character string to the file.
        /// </summary>
        /// <param name="outputDirectoryPath">Output directory path.</param>
        /// <param name="outputFilePath">Output file path.</param>
        /// <param name="outputItem">List to be output.</param>
        internal static void WriteStringFile(string outputDirectoryPath, string outputFilePath, string outputItem)
        {
            Logger.Info(@"Write file: " + outputDirectoryPath + ", " + outputFilePath);

            //Create a directory
            CreateSettingFileDirectory(outputDirectoryPath);

            try
            {
                // FileMode.Create truncates an existing file. FileStream does not create folders,
                // so the directory must exist first.
                using (FileStream fs = new FileStream(outputFilePath, FileMode.Create))
                    using (StreamWriter sw = new StreamWriter(fs))
                {
                    // WriteLine adds a trailing newline, which the JSON readers ignore.
                    sw.WriteLine(outputItem);
                }
            }
            catch (IOException e)
            {
                Logger.Error(e, outputFilePath);
                throw e;
            }
            catch (UnauthorizedAccessException e)
            {
                Logger.Error(e, outputFilePath);
                throw e;
            }
        }

        /// <summary>
        /// Save the Byte sequence of file.
        /// </summary>
        /// <param name="outputFilePath">Save file path.</param>
        /// <param name="outputItem">Saved Byte sequence.</param>
        /// <returns>Success or failure.</returns>
        private static bool WriteByteArrayFile(string outputFilePath, byte[] outputItem)
        {
            Logger.Info(@"Write file: " + outputFilePath);

            try
            {
                using (FileStream fs = new FileStream(outputFilePath, FileMode.Create))
                {
                    fs.Write(outputItem, 0, outputItem.Length);
                }
            }
            catch (IOException e)
            {
                Logger.Error(e, outputFilePath);
                return false;
            }
            catch (UnauthorizedAccessException e)
            {
                Logger.Error(e, outputFilePath);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Load the file.
        /// </summary>
        /// <param name="inputPath">Load file path.</param>
        /// <returns>Returns the read string. Returns null in case of an error.</returns>
        private static string ReadStringFile(string inputPath)
        {
            Logger.Info(@"Read file: " + inputPath);
            string readFile = null;

            // Null is returned only when the file is absent. Exceptions raised while opening or
            // reading propagate.
            if (File.Exists(inputPath))
            {
                using (StreamReader reader = new StreamReader(inputPath))
                {
                    readFile = reader.ReadToEnd();
                }
            }
            return readFile;
        }

        /// <summary>
        /// Load the file.
        /// </summary>
        /// <param name="inputPath">Load file path.</param>
        /// <returns>Returns the read Byte array. Returns null in case of an error.</returns>
        private static byte[] ReadByteArrayFile(string inputPath)
        {
            Logger.Info(@"Read file: " + inputPath);
            byte[] readFile = null;

            if (File.Exists(inputPath))
            {
                using (FileStream fs = File.OpenRead(inputPath))
                {
                    readFile = new byte[fs.Length];
                    fs.Read(readFile, 0, (int)fs.Length);
                }
            }
            return readFile;
        }

        /// <summary>
        /// Load the file.
        /// </summary>
        /// <param name="inputPath">Load file path.</param>
        /// <param name="size">Size of firmware files to be loaded.</param>
        /// <returns>Returns the read Byte array. Returns null in case of an error.</returns>
        private static byte[] ReadByteArrayFile(string inputPath, int size)
        {
            Logger.Info(@"Read file: " + inputPath);
            byte[] readFile = null;

            if (File.Exists(inputPath))
            {
                using (FileStream fs = File.OpenRead(inputPath))
                {
                    // The result is always size bytes long. If the file is shorter, the remaining
                    // bytes stay zero.
                    readFile = new byte[size];
                    fs.Read(readFile, 0, size);
                }
            }
            return readFile;
        }

        /// <summary>
        /// Create a folder.
        /// </summary>
        /// <param name="directoryPath">Directory path.</param>
        private static void CreateSettingFileDirectory(string directoryPath)
        {
            if (!Directory.Exists(directoryPath))
            {
                Directory.CreateDirectory(directoryPath);
            }
        }

        /// <summary>
        /// Encrypt or decrypt MAC address, password and user name when reading or writing the camera list file(camera connection settings file).
        /// </summary>
        /// <param name="cameraList">camera list.</param>
        /// <param name="isEncrypt">Encryption is true, decryption is false.</param>
        /// <returns>Camera list.</returns>
        private CameraList EncryptDecryptCameraListParameters(CameraList cameraList, bool isEncrypt)
        {
            if (cameraList == null)
            {
                Logger.Error($"EncryptDecryptCameraListParameters() failed.():Camera list is null.");
                return null;
            }

            return new CameraList()
            {
                Cameras = cameraList.Cameras.Select(c =>
                {
                    // Cloning keeps the input untouched. The group list, ordered MAC list and sort
                    // setting are shared by reference with the input, not copied.
                    var ret = c.Clone();
                    // The same routine handles saving and loading. A null or empty field becomes
                    // an empty string in both directions, so null does not survive a round trip.
                    ret.MacAddress = isEncrypt ? EncryptStringToBase64(c.MacAddress) : DecryptBase64ToString(c.MacAddress);
                    ret.Password = isEncrypt ? EncryptStringToBase64(c.Password) : DecryptBase64ToString(c.Password);
                    ret.UserName = isEncrypt ? EncryptStringToBase64(c.UserName) : DecryptBase64ToString(c.UserName);

                    return ret;
                }).ToList(),
                CameraGroupList = cameraList.CameraGroupList,
                OrderedMacAddressList = cameraList.OrderedMacAddressList,
                RegisteredDeviceListSort = cameraList.RegisteredDeviceListSort,
            };
        }

        /// <summary>
        /// Encrypt the string to encode it with Base64.
        /// </summary>
        /// <param name="input">Input data.</param>
        /// <returns>Output data.</returns>
        private string EncryptStringToBase64(string input)
        {
            // An empty result here decrypts back to an empty string, because an empty Base64
            // string gives zero bytes.
            if (String.IsNullOrEmpty(input))
            {
                return String.Empty;
            }

            string ret = String.Empty;

            try
            {
                Aes aes = Aes.Create();

                // Zero padding does not record the plaintext length. DecryptBase64ToString strips
                // trailing NUL characters instead, so a value that itself ends in NUL loses them.
                aes.Padding = PaddingMode.Zeros;
                // For AES the smallest legal sizes are 128 bits, so the key is 16 bytes and the IV
                // is 16 bytes. Both sizes must match DecryptBase64ToString.
                aes.KeySize = aes.LegalKeySizes[0].MinSize;
                aes.BlockSize = aes.LegalBlockSizes[0].MinSize;

                byte[] key = new byte[aes.KeySize / 8];
                byte[] vector = new byte[aes.BlockSize / 8];

                StringBuilder dummy = new StringBuilder(_dummyName, 32);

                Array.Copy(Encoding.UTF8.GetBytes(dummy.ToString()), key, aes.KeySize / 8);
                // The IV takes the same leading bytes as the key and is fixed. Equal inputs
                // therefore always give equal output.
                Array.Copy(Encoding.UTF8.GetBytes(dummy.ToString()), vector, aes.BlockSize / 8);
                aes.Key = key;
                aes.IV = vector;

                MemoryStream memoryStream = new MemoryStream();
                CryptoStream enStream = new CryptoStream(memoryStream, aes.CreateEncryptor(), CryptoStreamMode.Write);
                StreamWriter enWriter = new StreamWriter(enStream);

                try
                {
                    enWriter.Write(input);
                    enWriter.Flush();
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Closing the CryptoStream writes the final padded block. ToArray must come
                    // after it, and MemoryStream.ToArray still works after Close.
                    enStream.Close();
                    memoryStream.Close();
                    ret = Convert.ToBase64String(memoryStream.ToArray());
                }
            }
            catch (CryptographicException e)
            {
                Logger.Error(@"A Cryptographic error occurred: " + e.Message);
            }
            return ret;
        }

        /// <summary>
        /// Decrypt the string which is encrypted with Base64.
        /// </summary>
        /// <param name="input">Input data.</param>
        /// <returns>Output data.</returns>
        private string DecryptBase64ToString(string input)
        {
            if (input == null)
            {
                return String.Empty;
            }

            string ret = String.Empty;
            byte[] data;
            try
            {
                // Text that is not valid Base64, for example a value stored before encryption was
                // added, yields an empty string.
                data = Convert.FromBase64String(input);
            }
            catch (Exception e)
            {
                Logger.Error(@"A base64 convert error occurred: " + e.Message);
                return String.Empty;
            }

            try
            {
                Aes aes = Aes.Create();

                // The padding, sizes, key and IV must match EncryptStringToBase64 exactly, or the
                // output is garbage or empty.
                aes.Padding = PaddingMode.Zeros;
                aes.KeySize = aes.LegalKeySizes[0].MinSize;
                aes.BlockSize = aes.LegalBlockSizes[0].MinSize;

                byte[] key = new byte[aes.KeySize / 8];
                byte[] vector = new byte[aes.BlockSize / 8];

                StringBuilder dummy = new StringBuilder(_dummyName, 32);

                Array.Copy(Encoding.UTF8.GetBytes(dummy.ToString()), key, aes.KeySize / 8);
                Array.Copy(Encoding.UTF8.GetBytes(dummy.ToString()), vector, aes.BlockSize / 8);
                aes.Key = key;
                aes.IV = vector;

                MemoryStream memoryStream = new MemoryStream(data)
                {
                    Position = 0
                };
                CryptoStream deStream = new CryptoStream(memoryStream, aes.CreateDecryptor(), CryptoStreamMode.Read);
                StreamReader deReader = new StreamReader(deStream);
                try
                {
                    deStream.Flush();
                    // Any failure during decryption, including a ciphertext whose length is not a
                    // multiple of the block size, is swallowed and leaves ret empty.
                    ret = deReader.ReadToEnd();
                }
                catch (Exception)
                {
                }
                finally
                {
                    deReader.Close();
                    deStream.Close();
                    memoryStream.Close();
                }
            }
            catch (CryptographicException e)
            {
                Logger.Error(@"A Cryptographic error occurred: " + e.Message);
            }
            // Removes the zero bytes added by PaddingMode.Zeros during encryption.
            return ret.Trim('\0');
        }
    }
}
