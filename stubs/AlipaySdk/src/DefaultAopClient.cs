// Stand-in for the Alipay SDK client (Aop.Api.DefaultAopClient, certificate mode): signs a request with the app's RSA
// private key, posts it to the gateway URL it is given and maps the JSON reply to the request's response type.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Numerics;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Text.RegularExpressions;
using Aop.Api.Util;
using Newtonsoft.Json.Linq;

namespace Aop.Api
{
    /// <summary>Paths of the three certificate files of certificate mode.</summary>
    public class CertParams
    {
        public string AlipayPublicCertPath { get; set; }
        public string AppCertPath { get; set; }
        public string RootCertPath { get; set; }
    }

    public interface IAopRequest<T> where T : AopResponse
    {
        string GetApiName();
        IDictionary<string, string> GetParameters();
    }

    /// <summary>Common reply fields; IsError when the gateway gave a sub_code.</summary>
    public abstract class AopResponse
    {
        public string Code { get; set; }
        public string Msg { get; set; }
        public string SubCode { get; set; }
        public string SubMsg { get; set; }
        public string Body { get; set; }
        public bool IsError { get { return !string.IsNullOrEmpty(SubCode); } }
    }

    public class DefaultAopClient
    {
        private readonly string serverUrl, appId, privateKey, format, version, signType, charset;
        private readonly bool keyFromFile;
        private readonly CertParams certParams;

        public DefaultAopClient(string serverUrl, string appId, string privateKeyPem, string format, string version,
            string signType, string charset, bool keyFromFile, CertParams certParams)
        {
            this.serverUrl = serverUrl;
            this.appId = appId;
            privateKey = privateKeyPem;
            this.format = format;
            this.version = version;
            this.signType = signType;
            this.charset = charset;
            this.keyFromFile = keyFromFile;
            this.certParams = certParams;
        }

        public T CertificateExecute<T>(IAopRequest<T> request) where T : AopResponse, new()
        {
            SortedDictionary<string, string> p = new SortedDictionary<string, string>(StringComparer.Ordinal);
            foreach (KeyValuePair<string, string> kv in request.GetParameters())
            {
                p[kv.Key] = kv.Value;
            }
            p["app_id"] = appId;
            p["method"] = request.GetApiName();
            p["format"] = format;
            p["charset"] = charset;
            p["sign_type"] = signType;
            p["timestamp"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            p["version"] = version;
            p["app_cert_sn"] = CertSn(File.ReadAllText(certParams.AppCertPath)).Single();
            p["alipay_root_cert_sn"] = string.Join("_", CertSn(File.ReadAllText(certParams.RootCertPath)));
            string content = string.Join("&", p.Where(kv => !string.IsNullOrEmpty(kv.Value)).Select(kv => kv.Key + "=" + kv.Value));
            Encoding enc = AlipaySignature.GetEncoding(charset);
            using (RSACryptoServiceProvider rsa = new RSACryptoServiceProvider())
            {
                rsa.ImportParameters(RsaKeyReader.ReadPrivateKey(keyFromFile ? File.ReadAllText(privateKey) : privateKey));
                p["sign"] = Convert.ToBase64String(rsa.SignData(enc.GetBytes(content), AlipaySignature.HashName(signType)));
            }

            string form = string.Join("&", p.Where(kv => !string.IsNullOrEmpty(kv.Value))
                .Select(kv => kv.Key + "=" + WebUtility.UrlEncode(kv.Value)));
            byte[] body = enc.GetBytes(form);
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(serverUrl);
            http.Method = "POST";
            http.ContentType = "application/x-www-form-urlencoded;charset=" + charset;
            http.ContentLength = body.Length;
            using (Stream s = http.GetRequestStream())
            {
                s.Write(body, 0, body.Length);
            }
            string reply;
            using (WebResponse resp = http.GetResponse())
            using (StreamReader reader = new StreamReader(resp.GetResponseStream(), enc))
            {
                reply = reader.ReadToEnd();
            }

            // In this stub the reply's sign is never checked and AlipayPublicCertPath is never
            // read, unlike the SDK, which verifies the response signature against the Alipay
            // public certificate.
            JObject node = (JObject)(JObject.Parse(reply)[request.GetApiName().Replace('.', '_') + "_response"]
                ?? JObject.Parse(reply)["error_response"]);
            T result = new T();
            result.Body = reply;
            if (node != null)
            {
                result.Code = (string)node["code"];
                result.Msg = (string)node["msg"];
                result.SubCode = (string)node["sub_code"];
                result.SubMsg = (string)node["sub_msg"];
            }
            return result;
        }

        /// <summary>Certificate serial names: md5(issuer DN + decimal serial number) of each RSA-signed certificate in the PEM text.</summary>
        private static IEnumerable<string> CertSn(string pem)
        {
            foreach (Match m in Regex.Matches(pem, "-----BEGIN CERTIFICATE-----(.*?)-----END CERTIFICATE-----", RegexOptions.Singleline))
            {
                X509Certificate2 cert = new X509Certificate2(Convert.FromBase64String(Regex.Replace(m.Groups[1].Value, "\\s", "")));
                string alg = cert.SignatureAlgorithm.FriendlyName ?? "";
                if (!alg.ToLowerInvariant().Contains("rsa"))
                {
                    continue;
                }
                byte[] serial = cert.GetSerialNumber();
                Array.Resize(ref serial, serial.Length + 1);
                string name = cert.Issuer.Replace(", ", ",") + new BigInteger(serial);
                using (MD5 md5 = MD5.Create())
                {
                    yield return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(name))).Replace("-", "").ToLowerInvariant();
                }
            }
        }
    }
}

namespace Aop.Api.Domain { }
