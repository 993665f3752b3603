/*
 * Encrypts and decrypts UTF-8 text with AES in CBC mode and PKCS7 padding, exchanging ciphertext
 * as Base64. The two-argument overloads use the class's fixed IV, and the three-argument ones take
 * the IV from the caller. The key string's UTF-8 bytes are used directly, so they must be 16, 24
 * or 32 bytes long, and any IV must be 16 bytes, or creating the transform throws. rsp_aes_model
 * holds a reply with two random strings and a status code.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace Jalvino.V2Https
{
    public class SPayApply_AES
    {
        /// <summary>
        /// Sixteen ASCII characters, which gives exactly the 16 bytes that a 128-bit block IV
        /// needs.
        /// </summary>
        static string _iv = "abcdefghABCDEFGH";

        public static string Encrypt(string encryptStr, string key)
        {
            byte[] keyArray = Encoding.UTF8.GetBytes(key);
            byte[] expectIV = Encoding.UTF8.GetBytes(_iv);
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(encryptStr);
            RijndaelManaged rDel = new RijndaelManaged();
            rDel.Padding = PaddingMode.PKCS7;
            rDel.Mode = CipherMode.CBC;
             ICryptoTransform cTransform = rDel.CreateEncryptor(keyArray, expectIV);
            // The whole input is handled in one call. PKCS7 always adds 1 to 16 bytes, so a
            // 20-byte input becomes 32 bytes, which is 44 Base64 characters.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            cTransform.Dispose();
            return Convert.ToBase64String(resultArray);
        }

        /// <summary>
        /// The local names are swapped, but CreateEncryptor receives expectIV, holding the key
        /// bytes, as the key and keyArray, holding the iv bytes, as the IV, so the result pairs
        /// with Decrypt(str, key, iv).
        /// </summary>
        public static string Encrypt(string encryptStr, string key,string iv)
        {
            byte[] keyArray = Encoding.UTF8.GetBytes(iv);
            byte[] expectIV = Encoding.UTF8.GetBytes(key);
            byte[] toEncryptArray = Encoding.UTF8.GetBytes(encryptStr);
            RijndaelManaged rDel = new RijndaelManaged();
            rDel.Padding = PaddingMode.PKCS7;
            rDel.Mode = CipherMode.CBC;
            ICryptoTransform cTransform = rDel.CreateEncryptor(expectIV, keyArray);
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            cTransform.Dispose();
            return Convert.ToBase64String(resultArray);
        }

        public static string Decrypt(string decryptStr, string key)
        {
            byte[] keyArray = Encoding.UTF8.GetBytes(key);
            byte[] expectIV = Encoding.UTF8.GetBytes(_iv);
            // A non-Base64 input throws FormatException here; a wrong key or IV usually surfaces
            // as a padding CryptographicException in TransformFinalBlock.
            byte[] toEncryptArray = Convert.FromBase64String(decryptStr);
            RijndaelManaged rDel = new RijndaelManaged();
            rDel.Padding = PaddingMode.PKCS7;
            rDel.Mode = CipherMode.CBC;
            ICryptoTransform cTransform = rDel.CreateDecryptor(keyArray, expectIV);
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            cTransform.Dispose();
            return Encoding.UTF8.GetString(resultArray);
        }

        public static string Decrypt(string decryptStr, string key,string iv)
        {
            byte[] keyArray = Encoding.UTF8.GetBytes(key);
            byte[] expectIV = Encoding.UTF8.GetBytes(iv);
            byte[] toEncryptArray = Convert.FromBase64String(decryptStr);
            RijndaelManaged rDel = new RijndaelManaged();
            rDel.Padding = PaddingMode.PKCS7;
            rDel.Mode = CipherMode.CBC;
            ICryptoTransform cTransform = rDel.CreateDecryptor(keyArray, expectIV);
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            cTransform.Dispose();
            return Encoding.UTF8.GetString(resultArray);
        }
    }

    public class rsp_aes_model
    {
        //返回AES加密原文
        public string random_str_a { get; set; }
        public string random_str_b { get; set; }
        //该字段来注明此次请求的返回码。如请求成功，该字段会返回 SPAY_AP_000
        public string code { get; set; }
    }
}
