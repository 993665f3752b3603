using System;
using System.Text;
using Jalvino.V2Https;

namespace AliV2CR
{
    /// <summary>
    /// Fills request version and request_data in the native-style form the callers use (result in a StringBuilder of
    /// the given size). request_data is plain RSA (PKCS#1 v1.5, base64) with the plug-in's payment-centre public key
    /// (V2RsaHelper); version names that key by its index.
    /// </summary>
    public class RsaHelper
    {
        public static void GetVer(StringBuilder sb, int size)
        {
            Put(sb, size, V2RsaHelper.GetRsaIndex());
        }

        public static void GetEnc(string data, StringBuilder sb, int size)
        {
            Put(sb, size, V2RsaHelper.RSAEncrypt(data));
        }

        private static void Put(StringBuilder sb, int size, string value)
        {
            if (value.Length >= size)
            {
                throw new ArgumentException("buffer too small: " + value.Length + " >= " + size);
            }
            sb.Clear();
            sb.Append(value);
        }
    }
}
