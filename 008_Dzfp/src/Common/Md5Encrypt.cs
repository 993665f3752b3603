using System;
using System.Security.Cryptography;
using System.Text;

namespace Dzfp.Common
{
    public static class Md5Encrypt
    {
        /// <summary>MD5 of the UTF-8 text as lower-case hex.</summary>
        public static String GetMD5HashString(String value)
        {
            using (MD5 md5 = MD5.Create())
            {
                byte[] hash = md5.ComputeHash(Encoding.UTF8.GetBytes(value ?? String.Empty));
                return BitConverter.ToString(hash).Replace("-", "").ToLowerInvariant();
            }
        }
    }
}
