/*
 * Sends HTTP requests with HttpWebRequest in two ways: a reachability probe that is true only for
 * a 200 response, and a JSON POST that returns the response body as text. The probe turns a
 * WebException into false, while Post turns any exception into null. The parameterless generic
 * Post, Get and Get<T> return default(T) or an empty string without sending anything.
 */
using System.IO;
using System.Net;
using System.Text;

namespace WxMessageSend.Comm
{
    /// <summary>
    /// 网络请求
    /// </summary>
    public class SmartHttp
    {
        /// <summary>
        /// 检查url是否可以访问
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        public static bool CheckUrlVisit(string url)
        {
            try
            {
                var webRequest = (HttpWebRequest)WebRequest.Create(url);
                var webResponse = (HttpWebResponse)webRequest.GetResponse();
                // Other 2xx statuses such as 204 give false. A 4xx or 5xx status makes GetResponse
                // throw WebException, which is caught below.
                if (webResponse.StatusCode == HttpStatusCode.OK)
                {
                    webResponse.Close();
                    return true;
                }
            }
            catch (System.Net.WebException)
            {
                // Only WebException is caught, so an invalid url makes WebRequest.Create throw
                // UriFormatException to the caller.
                return false;
            }
            return false;
        }

        /// <summary>
        /// 发起POST请求
        /// </summary>
        /// <param name="url"></param>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string Post(string url, string data = null)
        {
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                // 声明一个HttpWebRequest请求  
                request.Method = "POST";
                request.ContentType = "application/json";
                //设置连接超时时间  
                request.Timeout = 10 * 1000;
                request.Headers.Set("Pragma", "no-cache");
                // Whitespace-only data counts as no body and is sent with ContentLength 0.
                if (!string.IsNullOrWhiteSpace(data))
                {
                    var bytes = Encoding.UTF8.GetBytes(data);
                    // ContentLength must be the byte count, set before GetRequestStream. For "é"
                    // that is 2 UTF-8 bytes, not 1 character.
                    request.ContentLength = bytes.Length;
                    using (var stream = request.GetRequestStream())
                    {
                        stream.Write(bytes, 0, bytes.Length);
                    }
                }
                else
                {
                    request.ContentLength = 0;
                }

                using (var response = (HttpWebResponse)request.GetResponse())
                {
                    using (var responseStream = response.GetResponseStream())
                    {
                        using (var reader = new StreamReader(responseStream, Encoding.UTF8))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                }
            }
            catch
            {
                // A successful empty body returns "", so null always means the request failed: a
                // timeout, a bad url, or a non-2xx status thrown as WebException.
                return null;
            }
        }

        public static T Post<T>()
        {
            return default(T);
        }

        public static string Get()
        {
            return string.Empty;
        }

        public static T Get<T>()
        {
            return default(T);
        }



    }

}
