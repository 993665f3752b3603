using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;

namespace PubConsole
{
    /// <summary>
    /// 公共函数
    /// </summary>
    public static partial class GFunc
    {
        /// <summary>
        /// 应用标识（数据库连接的应用名称）
        /// </summary>
        public static string AppId = "PubConsole";

        /// <summary>
        /// DES takes exactly 8 bytes of key and 8 of IV, and each string here is 8 ASCII
        /// characters. Changing either makes text encrypted earlier unreadable.
        /// </summary>
        private static readonly byte[] _key = Encoding.ASCII.GetBytes("PubConso");
        private static readonly byte[] _iv = Encoding.ASCII.GetBytes("PromMana");

        /// <summary>
        /// 字符串加密（DES，Base64 文本），调用方传入密码、货号等时使用
        /// </summary>
        public static string StrEncrypt(string str)
        {
            // Null and "" both give "", so the two cannot be told apart after a round trip.
            if (string.IsNullOrEmpty(str))
                return string.Empty;
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                // The CryptoStream must be disposed before ms.ToArray so that the final padded
                // block is written.
                using (CryptoStream cs = new CryptoStream(ms, des.CreateEncryptor(_key, _iv), CryptoStreamMode.Write))
                {
                    // UTF-8 here must match the UTF-8 decoding in StrDecrypt.
                    byte[] bytes = Encoding.UTF8.GetBytes(str);
                    cs.Write(bytes, 0, bytes.Length);
                }
                // Padding rounds up to 8-byte blocks, e.g. 5 bytes become 8 bytes and 12 Base64
                // characters.
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>
        /// 字符串解密（StrEncrypt 的逆过程）
        /// </summary>
        public static string StrDecrypt(string str)
        {
            if (string.IsNullOrEmpty(str))
                return string.Empty;
            // Text that is not Base64 throws FormatException. Data from another key or a damaged
            // string fails on its padding when the CryptoStream is disposed.
            byte[] data = Convert.FromBase64String(str);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (MemoryStream ms = new MemoryStream())
            {
                // Disposing before ToArray processes the last block and strips its padding.
                using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(_key, _iv), CryptoStreamMode.Write))
                {
                    cs.Write(data, 0, data.Length);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }

    /// <summary>
    /// 消息框
    /// </summary>
    public static partial class MsgBox
    {
        public static DialogResult Show(string text)
        {
            // Always shows the 提示 caption, one OK button and the information icon.
            return MessageBox.Show(text, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}
