using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using Newtonsoft.Json;

namespace PubWShopFunc
{
    /// <summary>
    /// Posts a request as JSON to the W-Shop service and reads its {success, message, data} answer.
    /// </summary>
    internal static class WShopHttp
    {
        public static WShopResponse<T> Post<T>(WShopRequestBase request, string body, IDictionary<string, string> headers = null)
        {
            // Checked before any request, so a missing WShopUrl gives a failed response instead of
            // a relative-URL exception.
            if (string.IsNullOrEmpty(WShopSetting.ServiceUrl))
            {
                return WShopResponse<T>.Fail("微商城服务地址未配置(WShopUrl)。");
            }
            try
            {
                HttpWebRequest http = (HttpWebRequest)WebRequest.Create(request.BuildUrl());
                http.Method = "POST";
                http.ContentType = "application/json;charset=utf-8";
                // Limit of 30 s. A timeout arrives as a WebException and becomes a failed
                // response.
                http.Timeout = 30000;
                if (headers != null)
                {
                    foreach (var h in headers)
                    {
                        http.Headers[h.Key] = h.Value;
                    }
                }
                byte[] bytes = Encoding.UTF8.GetBytes(body);
                using (Stream s = http.GetRequestStream())
                {
                    s.Write(bytes, 0, bytes.Length);
                }
                using (WebResponse resp = http.GetResponse())
                {
                    return Read<T>(resp);
                }
            }
            catch (WebException ex)
            {
                // An error status may still carry the {success, message, data} JSON. That answer
                // is returned as the service sent it.
                if (ex.Response != null)
                {
                    using (ex.Response)
                    {
                        // A non-JSON error page falls through to the generic failure below.
                        try { return Read<T>(ex.Response); }
                        catch (JsonException) { }
                    }
                }
                return WShopResponse<T>.Fail("调用微商城接口失败：" + ex.Message);
            }
            catch (Exception ex)
            {
                return WShopResponse<T>.Fail("调用微商城接口失败：" + ex.Message);
            }
        }

        private static WShopResponse<T> Read<T>(WebResponse resp)
        {
            using (StreamReader reader = new StreamReader(resp.GetResponseStream(), Encoding.UTF8))
            {
                var res = JsonConvert.DeserializeObject<WShopResponse<T>>(reader.ReadToEnd());
                // An empty body deserializes to null, so callers always get a response object.
                return res ?? WShopResponse<T>.Fail("微商城接口没有返回数据。");
            }
        }
    }
}
