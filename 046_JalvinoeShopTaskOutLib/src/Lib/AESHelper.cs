/*
 * Encrypts and decrypts UTF-8 text with AES in CBC mode with PKCS7 padding, and carries the
 * ciphertext as Base64. Each key is the UTF-8 bytes of a string, so it must come to 16, 24 or 32
 * bytes. The two-argument AESEncrypt and AESDecrypt both use the class's fixed IV, so each undoes
 * the other. The three-argument AESEncrypt and EncodeAES take the IV from the caller, and it must
 * come to 16 bytes.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace Jalvino.eShop.TaskOutLib.Lib
{
    /// <summary>
    /// AES的加密解密的工具类
    /// </summary>
    public class AESHelper
    {          
        ///AES偏移量
        private const string _iv = "abcdefghABCDEFGH";

        #region AESEncrypt 加密字符串
        /// <summary>
        /// 使用指定的key进行加密
        /// </summary>
        /// <param name="encryptStr">要加密的字符串</param>
        /// <returns>加密后的字符串</returns>
        public static string AESEncrypt(string encryptStr,string key)
        {
            // The constant's 16 UTF-8 bytes match the 16-byte AES block that CBC needs as its IV.
            byte[] iv = Encoding.UTF8.GetBytes(AESHelper._iv);
            byte[] keyArray = Encoding.UTF8.GetBytes(key);
            RijndaelManaged rm = new RijndaelManaged();
            // Setting a key that is not 16, 24 or 32 bytes throws CryptographicException here.
            rm.Key = keyArray;
            rm.IV = iv;
            rm.Padding = PaddingMode.PKCS7;
            rm.Mode = CipherMode.CBC; ;
            var keyTransform = rm.CreateEncryptor(rm.Key, rm.IV);
            // The input is converted to UTF-8 twice, once for its data and once for its length,
            // and a null input throws.
            byte[] results = keyTransform.TransformFinalBlock(Encoding.UTF8.GetBytes(encryptStr),0,Encoding.UTF8.GetBytes(encryptStr).Length);
            keyTransform.Dispose();//释放内存
            // PKCS7 always adds padding, so a 5-byte input fills one 16-byte block and yields 24
            // Base64 characters, while a 16-byte input yields 32 bytes.
            return Convert.ToBase64String(results);
        }

        /// <summary>
        /// 使用指定的key，IV进行加密
        /// </summary>
        /// <param name="encryptStr">要加密的字符串</param>
        /// <returns>加密后的字符串</returns>
        public static string AESEncrypt(string encryptStr, string key, string iv)
        {
            // The IV is counted in UTF-8 bytes, so a multi-byte character uses more than one of
            // the 16 bytes it needs.
            byte[] ivStr = Encoding.UTF8.GetBytes(iv);
            byte[] keyArray = Encoding.UTF8.GetBytes(key);
            RijndaelManaged rm = new RijndaelManaged();
            rm.Key = keyArray;
            rm.IV = ivStr;
            rm.Padding = PaddingMode.PKCS7;
            rm.Mode = CipherMode.CBC; ;
            var keyTransform = rm.CreateEncryptor(rm.Key, rm.IV);
            byte[] results = keyTransform.TransformFinalBlock(Encoding.UTF8.GetBytes(encryptStr), 0, Encoding.UTF8.GetBytes(encryptStr).Length);
            keyTransform.Dispose();//释放内存
            return Convert.ToBase64String(results);
        }

        #endregion

        #region AESDecrypt 解密字符串
        /// <summary>
        /// AES解密字符串
        /// </summary>
        /// <param name="decryptStr">加密的字符串</param>
        /// <param name="key">与加密时相同的密钥</param>
        /// <returns>返回的是解密后的字符串</returns>
        public static string AESDecrypt(string decryptStr,string key)
        {
            //自定义偏移量
            byte[] iv = Encoding.UTF8.GetBytes(AESHelper._iv);
            //构建规范化密钥对象
            RijndaelManaged rm = new RijndaelManaged();
            rm.Key = Encoding.UTF8.GetBytes(key);
            rm.IV = iv;
            rm.Padding = PaddingMode.PKCS7;
            rm.Mode = CipherMode.CBC;
            // Text that is not valid Base64 throws FormatException before any decryption is tried.
            byte[] EncryptedData = Convert.FromBase64String(decryptStr);
            var keyTransform = rm.CreateDecryptor(rm.Key,rm.IV);
            //对数组的解密
            byte[] results = keyTransform.TransformFinalBlock(EncryptedData,0,EncryptedData.Length);
            keyTransform.Dispose();//释放内存
            return Encoding.UTF8.GetString(results);
        }
        #endregion
        /// <summary>
        /// AES数据加密
        /// </summary>
        /// <param name="text">待加密数据</param>
        /// <param name="key">加密key</param>
        /// <param name="iv">加密偏移量IV</param>
        /// <returns></returns>
        public static string EncodeAES(string text, string key,string iv)
        {
            RijndaelManaged managed = new RijndaelManaged();
            managed.Mode = CipherMode.CBC;//必须配置
            managed.Padding = PaddingMode.PKCS7;//必须配置
            // Assigning Key below replaces this size with the key's own length, so a 24-byte or
            // 32-byte key is still accepted.
            managed.KeySize = 128;//必须配置
            managed.BlockSize = 128;//必须配置
            byte[] encryptKey = System.Text.Encoding.UTF8.GetBytes(key);
            managed.Key = encryptKey;
            byte[] encryptIv = System.Text.Encoding.UTF8.GetBytes(iv);
            managed.IV = encryptIv;
            // With no arguments, the encryptor takes the Key and IV already set on the object.
            ICryptoTransform icp = managed.CreateEncryptor();
            byte[] unencryptedData = System.Text.Encoding.UTF8.GetBytes(text);//都是UTF-8位
            byte[] encryptedData = icp.TransformFinalBlock(unencryptedData, 0, unencryptedData.Length);
            return Convert.ToBase64String(encryptedData);
        }
    }
}
