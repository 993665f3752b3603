using System;
using System.Text;
using Aop.Api.Util;
using JalviNo.eShop.FrameWorkLib.Logging;
using Newtonsoft.Json;

// Pieces of the XN6 common library (JALVINO.XN6.Common) that 053 cannot hold: SignatureTool needs the Alipay SDK's
// signature class, and a SIString there would stand for FrameWorkLib's SIString in 053's own Common files.
namespace JALVINO.XN6.Common
{
    /// <summary>
    /// Values of requests and database rows as text, and the text form the scales and terminals send.
    /// </summary>
    public static class SIString
    {
        public static string TryStr(object obj, string defaultValue = "")
        {
            if (obj == null || obj == DBNull.Value)
            {
                return defaultValue;
            }
            return obj.ToString();
        }

        /// <summary>
        /// Decodes text a client sent: with base64 the text is Base64 of UTF-8 bytes, else it is URL-encoded.
        /// </summary>
        public static string Decode(string text, bool base64)
        {
            if (string.IsNullOrEmpty(text))
            {
                return string.Empty;
            }
            return base64 ? Encoding.UTF8.GetString(Convert.FromBase64String(text.Trim())) : Uri.UnescapeDataString(text);
        }
    }

    /// <summary>RSA encryption and signature checks (PKCS#1 v1.5) with base64 public keys.</summary>
    public static class SignatureTool
    {
        public static string RSAEncrypt(string content, string publicKey, string charset, bool ignoreError)
        {
            return AlipaySignature.RSAEncrypt(content, publicKey, charset, ignoreError);
        }

        /// <summary>signType "RSA2" = SHA256withRSA, else SHA1withRSA.</summary>
        public static bool RSACheckContent(string content, string sign, string publicKey, string charset, string signType, bool keyFromFile)
        {
            return AlipaySignature.RSACheckContent(content, sign, publicKey, charset, signType, keyFromFile);
        }
    }
}

// The members of XN6's Logger and SIConverter that the POS API calls and 053's JALVINO.XN6.Common classes lack
// (those classes are not partial); the POS API's own code finds these first.
namespace JALVINO.XN6.PosApi
{
    /// <summary>The POS API's log (Log/XN6_yyyyMMdd.txt, as XN6's Logger).</summary>
    internal static class Logger
    {
        private static readonly ILogger log = new FileLoggerFactory().Create("XN6");

        public static void Info(string message) => log.Info(message);

        public static void Debug(string message) => log.Debug(message);

        public static void Error(string message) => log.Error(message);

        public static void Error(Exception ex) => JALVINO.XN6.Common.Logger.Error(ex);
    }

    internal static class SIConverter
    {
        public static string ToJson(object obj) => JsonConvert.SerializeObject(obj);

        /// <summary>The operators' password cipher (t_sys_operator.oper_pw) decrypted.</summary>
        public static string Decrypt(string source) => Jalvino.eShop.TaskOutLib.SIConverter.Decrypt(source);
    }
}
