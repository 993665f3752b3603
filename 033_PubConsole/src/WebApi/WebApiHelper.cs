using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace PubConsole.WebApi
{
    /// <summary>
    /// HTTP 访问：后台数据服务地址（Init 的 webApiUrl）和对外接口的 POST
    /// </summary>
    public class WebApiHelper
    {
        /// <summary>后台数据服务地址，空表示直连数据库</summary>
        public string WebApiUrl { get; set; } = string.Empty;

        /// <summary>超时（毫秒）</summary>
        public static int Timeout = 30000;

        /// <summary>
        /// POST 参数到 url：isJson 为 true 时把参数作为 JSON 对象发送，否则按表单（urlencoded）发送；
        /// 返回 (是否成功, 应答正文或错误信息)
        /// </summary>
        public static Tuple<bool, string> PostHttp(string url, Dictionary<object, object> parms, bool isJson, string encoding)
        {
            try
            {
                // A null or empty encoding falls back to UTF-8. This one encoding encodes the
                // body, names the charset in Content-Type and decodes the reply. An unknown name
                // throws and is returned as (false, message).
                Encoding enc = Encoding.GetEncoding(string.IsNullOrEmpty(encoding) ? "UTF-8" : encoding);
                string body;
                string contentType;
                if (isJson)
                {
                    Dictionary<string, object> obj = new Dictionary<string, object>();
                    // Keys are turned into strings so the JSON object has string names. Two keys
                    // with the same string form keep the later value.
                    foreach (KeyValuePair<object, object> kv in parms)
                        obj[Convert.ToString(kv.Key)] = kv.Value;
                    body = JsonConvert.SerializeObject(obj);
                    contentType = "application/json;charset=" + enc.WebName;
                }
                else
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (KeyValuePair<object, object> kv in parms)
                    {
                        if (sb.Length > 0)
                            sb.Append('&');
                        // Key and value are both percent-escaped, so the form body is plain ASCII.
                        // A null value is sent as an empty string.
                        sb.Append(Uri.EscapeDataString(Convert.ToString(kv.Key))).Append('=').Append(Uri.EscapeDataString(Convert.ToString(kv.Value) ?? ""));
                    }
                    body = sb.ToString();
                    contentType = "application/x-www-form-urlencoded;charset=" + enc.WebName;
                }
                byte[] data = enc.GetBytes(body);
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentType = contentType;
                // This is the encoded byte count, not the character count. In UTF-8, {"k":"中"} is
                // 9 characters but 11 bytes.
                request.ContentLength = data.Length;
                request.Timeout = Timeout;
                using (Stream s = request.GetRequestStream())
                    s.Write(data, 0, data.Length);
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), enc))
                    return Tuple.Create(true, reader.ReadToEnd());
            }
            catch (Exception ex)
            {
                // Every failure returns false with the exception message instead of throwing,
                // including a non-success HTTP status, which GetResponse raises as a WebException.
                return Tuple.Create(false, ex.Message);
            }
        }
    }
}
