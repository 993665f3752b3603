using System;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Security;

namespace Dzfp.Common
{
    public static class RSAFromPkcs8
    {
        /// <summary>SHA1withRSA signature of content (in charset) with a base64 PKCS#8 private key, as base64.</summary>
        public static String sign(String content, String privateKey, String charset)
        {
            AsymmetricKeyParameter key = PrivateKeyFactory.CreateKey(Convert.FromBase64String(privateKey));
            ISigner signer = SignerUtilities.GetSigner("SHA1withRSA");
            signer.Init(true, key);
            byte[] data = Encoding.GetEncoding(charset).GetBytes(content);
            signer.BlockUpdate(data, 0, data.Length);
            return Convert.ToBase64String(signer.GenerateSignature());
        }
    }
}
