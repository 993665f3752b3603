// Stand-in for the BaiWang BOP SDK client: PostLogin gets an access token, BopRestClient signs a request
// (MD5 over secret + sorted parameters + body + secret) and POSTs it as JSON to the service URL it is given.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using com.baiwang.bop.request;
using com.baiwang.bop.request.impl;
using com.baiwang.bop.response.entity;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace com.baiwang.bop
{
    /// <summary>An error answer of the service (or a reply the client cannot read).</summary>
    public class BopException : Exception
    {
        public BopException(string code, string message) : base(code + ":" + message)
        {
            ErrorCode = code;
        }

        public string ErrorCode { get; private set; }
    }

    internal static class BopHttp
    {
        public const string Version = "3.0";

        public static string Md5Upper(string text)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(text))).Replace("-", "");
            }
        }

        /// <summary>Signature of a call: MD5(secret + k1v1k2v2... (keys sorted ordinally) + body + secret), upper-case hex.</summary>
        public static string Sign(IDictionary<string, string> parameters, string body, string secret)
        {
            StringBuilder sb = new StringBuilder(secret);
            foreach (KeyValuePair<string, string> kv in parameters.OrderBy(p => p.Key, StringComparer.Ordinal))
            {
                sb.Append(kv.Key).Append(kv.Value);
            }
            return Md5Upper(sb.Append(body).Append(secret).ToString());
        }

        /// <summary>POSTs body to url with the parameters in the query string; answers the reply as JSON.</summary>
        public static JObject Post(string url, IDictionary<string, string> parameters, string body, string contentType)
        {
            string query = string.Join("&", parameters.Select(p => p.Key + "=" + Uri.EscapeDataString(p.Value ?? "")));
            HttpWebRequest http = (HttpWebRequest)WebRequest.Create(url + (url.Contains("?") ? "&" : "?") + query);
            http.Method = "POST";
            http.ContentType = contentType;
            http.Timeout = 60000;
            byte[] data = Encoding.UTF8.GetBytes(body);
            using (Stream s = http.GetRequestStream())
            {
                s.Write(data, 0, data.Length);
            }
            HttpWebResponse resp;
            try
            {
                resp = (HttpWebResponse)http.GetResponse();
            }
            catch (WebException ex) when (ex.Response != null)
            {
                resp = (HttpWebResponse)ex.Response;
            }
            using (resp)
            using (StreamReader reader = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
            {
                string text = reader.ReadToEnd();
                try
                {
                    return JObject.Parse(text);
                }
                catch (JsonException)
                {
                    throw new BopException(((int)resp.StatusCode).ToString(), text);
                }
            }
        }
    }
}

namespace com.baiwang.bop.client.impl
{
    /// <summary>Logs in to the service at url with the app key/secret and the user's password.</summary>
    public class PostLogin
    {
        private readonly string url;

        public PostLogin(string url)
        {
            this.url = url;
        }

        /// <summary>Password grant; the password travels as MD5(passwordMd5 + userSalt).</summary>
        public LoginResponse login(LoginRequest request)
        {
            Dictionary<string, string> p = new Dictionary<string, string>
            {
                { "method", "baiwang.oauth.token" },
                { "grant_type", "password" },
                { "client_id", request.appkey },
                { "version", BopHttp.Version },
                { "timestamp", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString() },
            };
            string body = JsonConvert.SerializeObject(new
            {
                username = request.userName,
                password = BopHttp.Md5Upper((request.passwordMd5 ?? "") + (request.userSalt ?? "")),
                client_secret = request.appSecret
            });
            p["sign"] = BopHttp.Sign(p, body, request.appSecret ?? "");
            JObject reply = BopHttp.Post(url, p, body, "application/json;charset=utf-8");
            if (reply["access_token"] == null)
            {
                throw new BopException((string)reply["error"] ?? "login", (string)reply["error_description"] ?? reply.ToString());
            }
            return reply.ToObject<LoginResponse>();
        }
    }

    /// <summary>Calls one service method with a token; the request's JSON is the body.</summary>
    public class BopRestClient
    {
        private readonly string url, appKey, appSecret;

        public BopRestClient(string url, string appKey, string appSecret)
        {
            this.url = url;
            this.appKey = appKey;
            this.appSecret = appSecret;
        }

        public T execute<T>(IBopRequest request, string token) where T : BopResponse
        {
            Dictionary<string, string> p = new Dictionary<string, string>
            {
                { "method", request.getMethod() },
                { "version", BopHttp.Version },
                { "appKey", appKey },
                { "format", "json" },
                { "timestamp", DateTimeOffset.UtcNow.ToUnixTimeMilliseconds().ToString() },
                { "token", token ?? "" },
                { "type", "sync" },
            };
            string body = JsonConvert.SerializeObject(request);
            p["sign"] = BopHttp.Sign(p, body, appSecret ?? "");
            JObject reply = BopHttp.Post(url, p, body, "application/json;charset=utf-8");
            if ((bool?)reply["success"] != true)
            {
                JToken err = reply["errorResponse"];
                throw new BopException(err == null ? "unknown" : (string)err["code"], err == null ? reply.ToString() : (string)err["message"]);
            }
            T result = (reply["response"] ?? new JObject()).ToObject<T>();
            result.requestId = result.requestId ?? (string)reply["requestId"];
            return result;
        }
    }
}

namespace com.baiwang.bop.request
{
    /// <summary>A service call: the method name goes to the query string, the public properties to the body.</summary>
    public interface IBopRequest
    {
        string getMethod();
    }
}

namespace com.baiwang.bop.request.impl
{
    public class LoginRequest
    {
        public string appkey { get; set; }
        public string appSecret { get; set; }
        public string userName { get; set; }
        public string passwordMd5 { get; set; }
        public string userSalt { get; set; }
    }
}

namespace com.baiwang.bop.response.entity
{
    public class BopResponse
    {
        public string requestId { get; set; }
    }

    public class LoginResponse
    {
        public string access_token { get; set; }
        public long expires_in { get; set; }
    }

    /// <summary>data: the invoice's download address.</summary>
    public class InvoiceUploadResponse : BopResponse
    {
        public string data { get; set; }
    }
}
