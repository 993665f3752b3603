using System;
using System.Security.Cryptography;
using System.Text;

namespace Model
{
    public class EncryptAndDecrypt
    {
        /// <summary>MD5 of the UTF-8 text as upper-case hex (the 快易通 gateway password form).</summary>
        public static string GetMd5(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(text ?? ""));
                StringBuilder sb = new StringBuilder();
                foreach (byte b in hash) sb.Append(b.ToString("X2"));
                return sb.ToString();
            }
        }

        /// <summary>
        /// Decrypts a stored value of the product database (residual_amt, Key_ID). That cipher is
        /// not in this code (the same as SIString.SaveEncrypt), so it is refused rather than guessed.
        /// </summary>
        public static string Decrypt(string value)
        {
            throw new NotSupportedException("储值余额/授权号解密算法不在本代码中");
        }
    }
}
