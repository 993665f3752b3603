/*
 * Same hybrid-encryption exchange as AutoPos, for a bank check on number, user name and product,
 * through a caller-supplied proxy. The per-call AES key encrypts the payload and later decrypts
 * the server answer. The RSA-encrypted key travels beside the payload in the envelope. Both local
 * fallback replies (offline code "0", exception code "3") also carry jalvinoPay "5" and payType
 * "0". Any reader of those elements therefore finds them on every path this method builds.
 */
using Aop.Api.Util;
using System;
using System.Net;
using System.Security.Cryptography;
namespace CheckVA
{
    public class Bank
    {
        [System.Runtime.InteropServices.DllImport("winInet.dll")]
        private static extern bool InternetGetConnectedState(ref int dwFlag, int dwReserved);

        public string CheckBank(string no,string username,string product,string proxy)
        {
            // With a proxy set, the connectivity test is skipped entirely. Network failures then
            // surface only through the catch below, as code "3".
            if (!IsConnectNetwork(proxy))
            {
                return string.Format("<xml><code>{0}</code><msg>{1}</msg><jalvinoPay>{2}</jalvinoPay><payType>{3}</payType></xml>", "0", "通过[断网]","5","0");
            }
            try
            {
                string _inputCharset = "UTF-8";
                string key = "MIGfMA0GCSqGSIb3DQEBAQUAA4GNADCBiQKBgQDAIc6ejeuKbvcqo4lZvKuej6BouV8n8lcOE1bVOSyW/Ocq7F4dOYSqIX6R/cWFe6FbbNzVWC6zQoKQVPYQsfnd9wn8kJNRV6hZJN3z+ZlR4NyzV/l7F8k45BpeygjQmUolRFF0AVyQ71MNi/uPYljl2gvvW+mSnybvuLtIN/isdwIDAQAB";
                string public_key_index = "20190411";

                string aesKey = Guid.NewGuid().ToString("N");

                string rsa_data = AlipaySignature.RSAEncrypt(aesKey, key, _inputCharset, ignore_encrypt_error: false);

                // A null username throws on Length and ends in the code "3" reply.
                if (username.Length > 60)
                {
                    username = username.Substring(0, 60);   //注意，这里会把姓名超出60位的用户做截取
                }

                // Unlike AutoPos, the payload has no qty element.
                string aes_data = CheckBank_AES.Encrypt(string.Format("<xml><no>{0}</no><username>{1}</username><product>{2}</product></xml>", no, username,product), aesKey);

                string xml = string.Format("<xml><rsa_index>{0}</rsa_index><rsa_data>{1}</rsa_data><aes_data>{2}</aes_data></xml>", public_key_index, rsa_data, aes_data);

                // The proxy is passed straight through; MU only installs a WebProxy when it is
                // non-empty.
                string CheckStr = MU.HttpReqXml("http://verify.example:8167/Va/CheckBank", proxy, xml, 10);

                // Decrypt needs Base64 ciphertext made with this call's key. Anything else throws
                // and is reported as code "3".
                return CheckBank_AES.Decrypt(CheckStr, aesKey);
            }
            catch (Exception ex)
            {
                return string.Format("<xml><code>{0}</code><msg>{1}</msg><jalvinoPay>{2}</jalvinoPay><payType>{3}</payType></xml>", "3", "调用异常:" + ex.Message,"5","0");
            }
        }

        /// <summary>
        /// Same logic as AutoPos.IsConnectNetwork and OtherAutoPos.IsConnectNetwork, so a change to
        /// the check has to be made in each copy.
        /// </summary>
        public static bool IsConnectNetwork(string proxy)
        {
            if (!string.IsNullOrEmpty(proxy))
            {
                return true;
            }

            try
            {
                int dwFlag=0;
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
