using System;
using System.IO;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace GalriNex
{
    /// <summary>
    /// Decrypts values the product sends RSA-encrypted (total_amount_enc). The key pair is installed beside the plug-in
    /// as ZalreNoRsaKeys.json, an RsaKeys object whose PriKey/PubKey hold RSA keys in .NET XML form; the product
    /// encrypts with PubKey (PKCS#1 v1.5, base64). Without the file nothing can be decrypted.
    /// </summary>
    public class DllChecker
    {
        public static string KeyFileName = "ZalreNoRsaKeys.json";

        public static string RSADecrypt(string base64)
        {
            string dir = Path.GetDirectoryName(Assembly.GetExecutingAssembly().ManifestModule.FullyQualifiedName);
            RsaKeys keys = JsonConvert.DeserializeObject<RsaKeys>(File.ReadAllText(Path.Combine(dir, KeyFileName)));
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString(keys.PriKey);
                return Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(base64), false));
            }
        }
    }
}
