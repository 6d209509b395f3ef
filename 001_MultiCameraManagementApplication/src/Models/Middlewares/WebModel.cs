/*
 * Holds JSON shapes for camera and controller data, plus static helpers that turn a password into
 * a hex string and back, and that format HTTP status errors. EncryptStringByRandomNum and
 * DecryptStringByRandomNum are inverses. The first writes a random 4-byte seed followed by 4-byte
 * blocks, each XORed with the previous output block. The second walks the same chain, using each
 * stored block as the next key. Neither throws: failure comes back as null from encryption and as
 * an empty string from decryption.
 */
using MultiCameraManagementApplication.Models.States;
using NLog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json.Serialization;

namespace MultiCameraManagementApplication.Models.Middlewares
{
    /// <summary>
    /// Maps the JSON "CameraList" property onto ControllerCameras; Controller.IsFetchSuccess checks
    /// controller response bodies for this same property name.
    /// </summary>
    public class WebViewControllerCameraInformation
    {
        [JsonPropertyName("CameraList")]
        public ControllerCameras ControllerCameraList { get; set; }
    }

    /// <summary>
    /// Per-model capability data read from JSON: pan and tilt ranges and the list of shooting mode
    /// names.
    /// </summary>
    public class WebviewModelSpecific
    {
        [JsonPropertyName("pan")]
        public PanTiltSpec Pan { get; set; }
        [JsonPropertyName("tilt")]
        public PanTiltSpec Tilt { get; set; }
        [JsonPropertyName("shooting_mode")]
        public string[] ShootingModeList { get; set; }
    }

    /// <summary>
    /// One axis: a preset speed range plus the min/max pairs found under the JSON key "resonants".
    /// </summary>
    public class PanTiltSpec
    {
        [JsonPropertyName("preset")]
        public PanTiltPresetSpec Preset { get; set; }
        [JsonPropertyName("resonants")]
        public List<MinMaxValuePair> Resonants { get; set; }
    }

    public class PanTiltPresetSpec
    {
        [JsonPropertyName("speed")]
        public MinMaxValuePair Speed { get; set; }
    }

    public class WebviewUtils
    {
        /// <summary>
        /// Block width in bytes for the XOR chain; output lengths are rounded up to a multiple of
        /// it, and decryption reads this many bytes as the seed.
        /// </summary>
        private const int PasswordBlockSize = 4;

        /// <summary>
        /// Generates an encrypted string of random length by a random number.
        /// </summary>
        /// <param name="src">Strings to encrypt.</param>
        /// <param name="length">Encrypted string length to get.</param>
        /// <returns>Encrypted string that is Hex string.</returns>
        public static string EncryptStringByRandomNum(string src, int length)
        {
            string returnedEncryptString;
            try
            {
                byte[] output = null;

                byte[] randomTable = new byte[4];
                // These four random bytes are both the header of the output and the first key, so
                // the decoder can rebuild the chain from the string alone.
                System.Security.Cryptography.RandomNumberGenerator.Create().GetBytes(randomTable);
                int randomNum = BitConverter.ToInt32(randomTable, 0);

                // Rounds length up to a whole block: length 30 gives 30 % 4 = 2, so padLength is 2
                // and 32 bytes are used; length 32 gives padLength 0.
                int padLength = (length % PasswordBlockSize == 0) ? 0 : (PasswordBlockSize - (length % PasswordBlockSize));

                // Total length is : Random table length + length + padding
                int totalLength = randomTable.Length + length + padLength;
                // Example: length 32 gives 4 + 32 + 0 = 36 bytes, which becomes 72 hex characters.
                output = Enumerable.Repeat((byte)0x00, totalLength).ToArray();

                byte[] padded = Enumerable.Repeat((byte)0x00, length + padLength).ToArray();
                // Unused trailing bytes stay zero, which the decoder treats as the end. If src
                // encodes to more than length + padLength bytes, CopyTo throws and the method
                // returns null; a null src also ends in the catch.
                Encoding.UTF8.GetBytes(src).CopyTo(padded, 0);

                int encodeIndex = 0;
                // First 4byte is random table
                randomTable.CopyTo(output, encodeIndex);
                encodeIndex = randomTable.Length;

                // A random number is used as an encryption key.
                int key = randomNum;
                // padded.Length is a multiple of 4, so every ToInt32 in the loop reads a full
                // block.
                while (encodeIndex - randomTable.Length < padded.Length)
                {
                    // Takes 4 bytes from the initial position of the encryption source, and performs exclusive OR with the encryption key.
                    int encryptNum = BitConverter.ToInt32(padded, (encodeIndex - randomTable.Length)) ^ key;
                    byte[] encodedBytes = BitConverter.GetBytes(encryptNum);
                    encodedBytes.CopyTo(output, encodeIndex);
                    // Chains the key to this output block, so equal plaintext blocks still produce
                    // different output.
                    key = encryptNum;
                    encodeIndex += encodedBytes.Length;
                }

                // BitConverter.ToString gives uppercase hex pairs separated by dashes; removing
                // the dashes leaves exactly two characters per byte, which the decoder parses
                // pairwise.
                returnedEncryptString = BitConverter.ToString(output).Replace("-", string.Empty);
            }
            catch (Exception e)
            {
                // Only the exception message is logged, at Info level, and the caller gets null.
                LogManager.GetCurrentClassLogger().Info("EncryptStringByRandomNum error occurred: " + e.Message);
                returnedEncryptString = null;
            }
            return returnedEncryptString;
        }

        /// <summary>
        /// Decrypts random-length strings that are encrypted with random numbers.
        /// </summary>
        /// <param name="src">Encrypted string (Hex string).</param>
        /// <returns>Decrypted string.</returns>
        public static string DecryptStringByRandomNum(string src)
        {
            string returnedDecryptString = string.Empty;
            try
            {
                // Each pair of hex characters becomes one byte; an odd trailing character is
                // dropped by the integer division, and a non-hex pair throws into the catch.
                byte[] asBytes = new byte[src.Length / 2];
                for (int i = 0; i < asBytes.Length; i++)
                {
                    asBytes[i] = Convert.ToByte(src.Substring(i * 2, 2), 16);
                }

                byte[] randomTable = new byte[4];
                // Input shorter than 8 hex characters cannot supply a seed plus one block. With
                // under 4 bytes this copy throws; with exactly 4 the loop never runs and the
                // result is empty.
                Array.Copy(asBytes, randomTable, PasswordBlockSize);
                int randomNum = BitConverter.ToInt32(randomTable, 0);

                int decodeIndex = randomTable.Length;
                int key = randomNum;
                while (decodeIndex < asBytes.Length)
                {
                    // If fewer than 4 bytes remain, ToInt32 throws and the whole result becomes
                    // empty, even text already decoded.
                    int src32 = BitConverter.ToInt32(asBytes, decodeIndex);
                    int decryptNum = BitConverter.ToInt32(BitConverter.GetBytes(src32 ^ key), 0);
                    // An all-zero block is pure padding and ends decoding; a partly filled last
                    // block is still decoded, and its zero bytes are trimmed afterwards.
                    if (decryptNum == 0)
                    {
                        // Because the null character is reached, processing ends
                        break;
                    }

                    byte[] decodedBytes = BitConverter.GetBytes(decryptNum);
                    returnedDecryptString += Encoding.UTF8.GetString(decodedBytes);
                    // The next key is the stored block, not the decoded one, mirroring the
                    // encoder's key = encryptNum.
                    key = src32;
                    decodeIndex += decodedBytes.Length;
                }

                returnedDecryptString = returnedDecryptString.TrimEnd('\0');
            }
            catch (Exception)
            {
                returnedDecryptString = string.Empty;
            }

            return returnedDecryptString;
        }
        public static string CreateHttpStatusErrMsg(int statusCode)
        {
            // Fills the failExecute resource with the status code as decimal text, for example 503
            // becomes "503".
            return string.Format(Properties.Resources.failExecute, statusCode.ToString());
        }
    }
}
