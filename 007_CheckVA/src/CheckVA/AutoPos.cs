/*
 * Sends one record to a remote check service using a hybrid scheme. A random AES key made for each
 * call encrypts the XML payload, and that key is itself RSA-encrypted with an embedded public key.
 * Both go in one XML envelope posted through MU.HttpReqXml. The reply is decrypted with the same
 * AES key, so the key only has meaning within one call. When no connection is detected, or any
 * step throws, a locally built XML reply carrying a code is returned instead.
 */
using Aop.Api.Util;
using System;
using System.Net;
using System.Security.Cryptography;
namespace CheckVA
{
    public class AutoPos
    {
        [System.Runtime.InteropServices.DllImport("winInet.dll")]
        private static extern bool InternetGetConnectedState(ref int dwFlag, int dwReserved);

        public string CheckAutoPos(string no, string username, string product, string qty)
        {
            // Never reassigned, so IsConnectNetwork always runs its real connectivity test and
            // HttpReqXml sets no explicit proxy.
            string Proxy = "";

            if (!IsConnectNetwork(Proxy))
            {
                return string.Format("<xml><code>{0}</code><msg>{1}</msg></xml>", "0", "通过[断网]");
            }
            try
            {
                string _inputCharset = "UTF-8";
                string key = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQDAIc6ejeuKbvcqo4lZvKuej6BouV8n8lcOE1bVOSyW/Ocq7F4dOYSqIX6R/cWFe6FbbNzVWC6zQoKQVPYQsfnd9wn8kJNRV6hZJN3z+ZlR4NyzV/l7F8k45BpeygjQmUolRFF0AVyQ71MNi/uPYljl2gvvW+mSnybvuLtIN/isdwIDAQAB";
                string public_key_index = "20190411";

                // The "N" format yields 32 hex characters, which CheckBank_AES uses as a 32-byte,
                // AES-256 key.
                string aesKey = Guid.NewGuid().ToString("N");

                string rsa_data = AlipaySignature.RSAEncrypt(aesKey, key, _inputCharset, false);

                // A null username throws here, and the catch turns it into a code "3" reply.
                if (username.Length > 60)
                {
                    username = username.Substring(0, 60);   //注意，这里会把姓名超出60位的用户做截取
                }

                string temp = $"<xml><no>{no}</no><username>{username}</username><product>{product}</product><qty>{qty}</qty></xml>";
                string aes_data = CheckBank_AES.Encrypt(temp, aesKey);


                string xml = string.Format("<xml><rsa_index>{0}</rsa_index><rsa_data>{1}</rsa_data><aes_data>{2}</aes_data></xml>", public_key_index, rsa_data, aes_data);

                string CheckStr = MU.HttpReqXml("http://verify.example:8167/AutoPos/CheckAutoPos", Proxy, xml, 10);
                // The server answer must be Base64 ciphertext under this same key, or Decrypt
                // throws and the catch builds the code "3" reply.
                return CheckBank_AES.Decrypt(CheckStr, aesKey);
            }
            catch (Exception ex)
            {
                return string.Format("<xml><code>{0}</code><msg>{1}</msg></xml>", "3", "调用异常:" + ex.Message);
            }
        }

        /// <summary>
        /// A non-empty proxy returns true without testing anything. Otherwise it needs the WinINet
        /// connected state, then a DNS lookup of a fixed host whose first address text is longer
        /// than six characters. Any exception, including indexing an empty address list, counts as
        /// offline.
        /// </summary>
        public static bool IsConnectNetwork(string proxy)
        {
            if (!string.IsNullOrEmpty(proxy))
            {
                return true;
            }

            try
            {
                int dwFlag = 0;
                if (!InternetGetConnectedState(ref dwFlag, 0))
                {
                    return false;
                }
                else if (Dns.GetHostAddresses("www.baidu.com")[0].ToString().Length <= 6)
                {
                    return false;
                }


            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
