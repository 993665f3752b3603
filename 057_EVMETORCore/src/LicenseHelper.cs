using System;
using System.Configuration;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace EVMETOR.Core
{
    /// <summary>
    /// The company library's encodings for what the installers write for the products.
    /// </summary>
    public class LicenseHelper
    {
        /// <summary>
        /// DES-CBC, Base64 text, with the key of the program's DesKey app setting (the product's own key is not in this
        /// code); "" for empty text or when DesKey is not set.
        /// </summary>
        public static string DESEncrypt(string plainValue)
        {
            string key = ConfigurationManager.AppSettings["DesKey"] ?? "";
            if (string.IsNullOrEmpty(plainValue) || key == "") return "";
            key = (key + "12345678").Substring(0, 8);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            {
                des.Key = Encoding.UTF8.GetBytes(key);
                des.IV = Encoding.UTF8.GetBytes(key);
                byte[] buffer = Encoding.UTF8.GetBytes(plainValue);
                using (MemoryStream ms = new MemoryStream())
                {
                    using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        cs.Write(buffer, 0, buffer.Length);
                        cs.FlushFinalBlock();
                    }
                    return Convert.ToBase64String(ms.ToArray());
                }
            }
        }

        /// <summary>
        /// The encoded install stamp the product's licence/trial check reads. Its encoding is not in this code, and none
        /// is made up for a licence check, so it is refused.
        /// </summary>
        public static string PbEncrypt(DateTime time)
        {
            throw new NotSupportedException("安装时间编码不可用");
        }
    }
}
