/*
 * Symmetric helper for the check classes: AES in CBC mode with PKCS7 padding. The key is the UTF-8
 * bytes of the given string, and one fixed IV is used in both directions. Encrypt returns Base64
 * text and Decrypt expects it, so a round trip works only with the same key string.
 */
using System;
using System.Security.Cryptography;
using System.Text;
namespace CheckVA
{
    public class CheckBank_AES
    {
        /// <summary>
        /// Its 16 ASCII characters give the 16-byte IV that the default 128-bit block size
        /// requires.
        /// </summary>
        private static string _iv = "abcdefghABCDEFGH";

        public static string Encrypt(string encryptStr, string key)
        {
            var iv = Encoding.UTF8.GetBytes(_iv);
            // The key's UTF-8 length sets the AES strength: a 32-character GUID string gives 32
            // bytes, so AES-256. A length other than 16, 24 or 32 bytes is rejected when assigned
            // to Key.
            byte[] keyArray = Encoding.UTF8.GetBytes(key);
            RijndaelManaged rDel = new RijndaelManaged();
            rDel.Key = keyArray;
            rDel.IV = iv;
            rDel.Padding = PaddingMode.PKCS7;
            rDel.Mode = CipherMode.CBC;
            ICryptoTransform cTransform = rDel.CreateEncryptor(rDel.Key, rDel.IV);
            byte[] bytes = Encoding.UTF8.GetBytes(encryptStr);
            byte[] resultArray = cTransform.TransformFinalBlock(bytes, 0, bytes.Length);
            cTransform.Dispose();
            return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        public static string Decrypt(string decryptStr, string key)
        {
            var iv = Encoding.UTF8.GetBytes(_iv);

            // Non-Base64 input throws FormatException here. A wrong key or damaged data normally
            // fails the PKCS7 padding check below and throws as well.
            byte[] toEncryptArray = Convert.FromBase64String(decryptStr);

            RijndaelManaged rDel = new RijndaelManaged();
            rDel.Key = Encoding.UTF8.GetBytes(key);
            rDel.IV = iv;
            rDel.Padding = PaddingMode.PKCS7;
            rDel.Mode = CipherMode.CBC;
            ICryptoTransform cTransform = rDel.CreateDecryptor(rDel.Key, rDel.IV);
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            cTransform.Dispose();
            return Encoding.UTF8.GetString(resultArray);
        }
    }
}
