/*
 * Encrypts and decrypts strings with DES in the provider's default CBC mode, using one key set by
 * the static constructor and one fixed IV. Encryption turns UTF-8 text into Base64 and decryption
 * reverses it, so only output of DesEncryptFixKey is meant as input to DesDecryptFixKey.
 * Exceptions raised inside either try block come back as an empty string.
 */
using System;
using System.Linq;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace AutoPosModel
{
    /// <summary>
    /// 对称加密算法类
    /// </summary>
    public static class CryptTools
    {

        /// <summary>
        /// Set once by the static constructor; only its first 8 characters are used, and they must
        /// encode to exactly 8 UTF-8 bytes, the DES key size.
        /// </summary>
        private static readonly string _encryptKey;

        /// <summary>
        /// 构造函数 
        /// </summary>
        static CryptTools() {
            _encryptKey =  "12345678";
        }

        //----------------公共方法--------------------

        /// <summary>
        /// des 加密算法使用固定密钥加密 
        /// </summary>
        /// <param name="p_strInput">输入加密前文本</param>
        /// <returns>返回加密后文本</returns>
        public static string DesEncryptFixKey(string p_strInput)
        {
            byte[] key = null;
            // Must match the IV in DesDecryptFixKey; with a different IV the first decrypted block
            // comes out wrong.
            byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
            
            try {
                key = System.Text.Encoding.UTF8.GetBytes(_encryptKey.Substring(0, 8));
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                byte[] inputByteArray = Encoding.UTF8.GetBytes(p_strInput);
                MemoryStream mStream = new MemoryStream();
                CryptoStream cStream = new CryptoStream(mStream, des.CreateEncryptor(key, IV), CryptoStreamMode.Write);
                cStream.Write(inputByteArray, 0, inputByteArray.Length);
                // Pads and writes the last block; without it the ciphertext would be incomplete.
                // Example: 5 input bytes become one 8-byte block, which is 12 Base64 characters.
                cStream.FlushFinalBlock();
                return Convert.ToBase64String(mStream.ToArray());
            }
            catch (Exception) {
                // Never a valid ciphertext, since even empty input encrypts to one padded block,
                // so callers can test for it as failure.
                return "";
            }
        }

        /// <summary>
        /// des解密算法使用固定密钥解密 
        /// </summary>
        /// <param name="p_strInput">输入解密前文本</param>
        /// <returns>返回解密后文本</returns>
        public static string DesDecryptFixKey(string p_strInput)
        {
            byte[] key = null;
            byte[] IV = { 0x12, 0x34, 0x56, 0x78, 0x90, 0xAB, 0xCD, 0xEF };
            // Read outside the try, so a null input throws rather than returning an empty string;
            // the array is replaced by the decoded Base64 below.
            byte[] inputByteArray = new byte[p_strInput.Length];
            try {
                key = System.Text.Encoding.UTF8.GetBytes(_encryptKey.Substring(0, 8));
                DESCryptoServiceProvider des = new DESCryptoServiceProvider();
                inputByteArray = Convert.FromBase64String(p_strInput);
                MemoryStream ms = new MemoryStream();
                CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(key, IV), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // Checks and strips the padding; a wrong key or IV, or altered data, usually fails
                // here and falls to the catch.
                cs.FlushFinalBlock();
                return new UTF8Encoding().GetString(ms.ToArray());
            }
            catch (Exception) {
                return "";
            }
        }
    }
}
