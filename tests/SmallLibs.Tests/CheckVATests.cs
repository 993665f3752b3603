using System;
using System.Security.Cryptography;
using System.Text;
using System.Xml.Linq;
using Aop.Api.Util;
using CheckVA;
using CheckVaServer;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;
using Xunit;

namespace SmallLibs.Tests
{
    public class CheckVATests
    {
        /// <summary>
        /// The test side of the protocol: AES-CBC with a UTF-8 key and a fixed 16-byte IV. The key
        /// must be 16, 24 or 32 bytes.
        /// </summary>
        private static string AesCbc(bool encrypt, string text, string key)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Encoding.UTF8.GetBytes(key);
                aes.IV = Encoding.UTF8.GetBytes("abcdefghABCDEFGH");
                byte[] input = encrypt ? Encoding.UTF8.GetBytes(text) : Convert.FromBase64String(text);
                ICryptoTransform t = encrypt ? aes.CreateEncryptor() : aes.CreateDecryptor();
                byte[] output = t.TransformFinalBlock(input, 0, input.Length);
                return encrypt ? Convert.ToBase64String(output) : Encoding.UTF8.GetString(output);
            }
        }

        [Fact]
        public void BankAndWhitelistChecks_SendWrappedRequest_AndTheRefusingLicenceServerFailsThem()
        {
            using (LicenceServer server = new LicenceServer(0))
            {
                string bank = new Bank().CheckBank("SN1", "store", "POS", server.ProxyUrl);
                string white = new OtherAutoPos().CheckWhite("SN1", server.ProxyUrl);

                // The refusing server gives code 3 to the bank check and code 2 to the whitelist
                // check.
                Assert.Equal("3", XElement.Parse(bank).Element("code").Value);
                Assert.Equal("2", XElement.Parse(white).Element("code").Value);
                Assert.Equal("POST http://verify.example:8167/Va/CheckBank HTTP/1.1", server.Requests[0].RequestLine);
                Assert.Equal("POST http://whitelist.example/Check/CheckAutoPos HTTP/1.1", server.Requests[1].RequestLine);
                foreach (LicenceServer.Received r in server.Requests)
                {
                    XElement xml = XElement.Parse(r.Body);
                    Assert.Equal("20190411", xml.Element("rsa_index").Value);
                    Assert.Equal(128, Convert.FromBase64String(xml.Element("rsa_data").Value).Length);   // one block of the 1024-bit key
                    // CBC output is whole 16-byte blocks, so any correctly padded body divides by
                    // 16.
                    Assert.Equal(0, Convert.FromBase64String(xml.Element("aes_data").Value).Length % 16);
                }
            }
        }

        [Fact]
        public void Protocol_RsaWrappedAesKey_AesCbcBody_AndReplyDecryption()
        {
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider(1024))
            {
                string publicKey = Convert.ToBase64String(SubjectPublicKeyInfoFactory
                    .CreateSubjectPublicKeyInfo(DotNetUtilities.GetRsaPublicKey(rsa)).GetEncoded());
                // A "N" Guid is 32 hex characters, which is 32 UTF-8 bytes, so an AES-256 key.
                string aesKey = Guid.NewGuid().ToString("N");

                // The AES key is wrapped with the public key in SubjectPublicKeyInfo form.
                string rsaData = AlipaySignature.RSAEncrypt(aesKey, publicKey, "UTF-8", ignore_encrypt_error: false);
                // false selects PKCS#1 v1.5 padding, so the wrap must use it as well.
                Assert.Equal(aesKey, Encoding.UTF8.GetString(rsa.Decrypt(Convert.FromBase64String(rsaData), false)));

                string body = "<xml><no>SN1</no><username>店</username><product>POS</product></xml>";
                // CheckBank_AES.Encrypt must agree with the helper's IV and mode for this round
                // trip to hold.
                Assert.Equal(body, AesCbc(false, CheckBank_AES.Encrypt(body, aesKey), aesKey));

                string reply = "<xml><code>1</code><msg>未授权</msg><jalvinoPay>0</jalvinoPay><payType>0</payType></xml>";
                Assert.Equal(reply, CheckBank_AES.Decrypt(AesCbc(true, reply, aesKey), aesKey));
            }
        }
    }
}
