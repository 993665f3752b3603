using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace POSUpdate
{
    /// <summary>
    /// HttpWebRequest上的http服务封装
    /// </summary>
    public class HttpService : IHttpService
    {
        /// <summary>
        /// Form encoding by default. SetContentType replaces it for every later request from this
        /// instance.
        /// </summary>
        private string contentType = "application/x-www-form-urlencoded";
        /// <summary>
        /// Headers persist across requests. AddHeader with an existing key overwrites its value.
        /// </summary>
        private readonly Dictionary<string, string> headers = new Dictionary<string, string>();
        /// <summary>
        /// Milliseconds. The same value is used for both Timeout and ReadWriteTimeout.
        /// </summary>
        private int timeout = 100000;

        public void SetContentType(string contentType)
        {
            this.contentType = contentType;
        }

        public void AddHeader(string key, string value)
        {
            headers[key] = value;
        }

        public void SetTimeOut(int timeout)
        {
            this.timeout = timeout;
        }

        public string HttpPost(string url, string postData)
        {
            HttpWebRequest request = CreateRequest(url, "POST");
            // A null postData is sent as an empty body. ContentLength must be set before
            // GetRequestStream opens the stream.
            byte[] data = Encoding.UTF8.GetBytes(postData ?? "");
            request.ContentLength = data.Length;
            using (Stream stream = request.GetRequestStream())
            {
                stream.Write(data, 0, data.Length);
            }
            return ReadResponse(request);
        }

        public string HttpGet(string url)
        {
            return ReadResponse(CreateRequest(url, "GET"));
        }

        private HttpWebRequest CreateRequest(string url, string method)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
            request.Method = method;
            // Trimmed so that stray spaces passed to SetContentType do not reach the header.
            request.ContentType = contentType.Trim();
            request.Timeout = timeout;
            request.ReadWriteTimeout = timeout;
            foreach (KeyValuePair<string, string> header in headers)
            {
                request.Headers[header.Key] = header.Value;
            }
            return request;
        }

        private static string ReadResponse(HttpWebRequest request)
        {
            // A non-success status makes GetResponse throw WebException. The body is always read
            // as UTF-8, whatever charset the response declares.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
