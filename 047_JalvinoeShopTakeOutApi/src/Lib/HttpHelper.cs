/*
 * Static helpers that send one HTTP request through HttpWebRequest and return the whole response
 * body decoded as UTF-8. The three PostJson overloads send a JSON body and differ in timeout unit
 * and failure handling: the first returns an empty string on any error, the other two rethrow, and
 * the header variant also logs through WriteLog. The two Post methods return an empty string on
 * any error. One sends a form body built by CreatePostParam; the other sends any method with
 * optional headers. Get lets exceptions reach the caller.
 */
using Jalvino.eShop.TaskOutLib;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;


namespace Jalvino.eShop.TakeOutApi.Lib
{
    public static class HttpHelper
    {
        /// <summary>
        /// json格式post请求(适用美团app)
        /// </summary>
        /// <param name="url"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static string PostJson(string url, string content)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            Stream stream = null;
            Stream writer = null;
            try
            {
                // ContentLength is the UTF-8 byte count, not the character count: a body of three
                // Chinese characters is 9 bytes.
                byte[] param = Encoding.UTF8.GetBytes(content);
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentLength = param.Length;
                request.ContentType = "application/json";
                // This assigns a process-wide static, so every later HttpWebRequest connection in
                // the application is limited to TLS 1.2, not only this one.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                // Blocks on the async request-stream call until it completes, so the method stays
                // synchronous.
                writer = request.GetRequestStreamAsync().GetAwaiter().GetResult();
                writer.Write(param, 0, param.Length);
                writer.Close();
                // Ten seconds in milliseconds, applied to the GetResponse wait that follows.
                request.Timeout = 10000;
                request.Headers.Set("Pragma", "no-cache");
                // GetResponse throws WebException for error status codes such as 404 or 500, so
                // those also end in the catch.
                response = (HttpWebResponse)request.GetResponse();
                stream = response.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8))
                {
                    string res = reader.ReadToEnd();
                    return res;
                }
            }
            catch (Exception)
            {
                // Every failure, whether a network error or an HTTP status, yields an empty
                // string, which a caller cannot tell apart from an empty response body.
                return string.Empty;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// json格式post请求(适用美团app)
        /// </summary>
        /// <param name="url"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static string PostJson(string url, string content,int timeOut=20)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            Stream stream = null;
            Stream writer = null;
            try
            {
                byte[] param = Encoding.UTF8.GetBytes(content);
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentLength = param.Length;
                request.ContentType = "application/json";
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                writer = request.GetRequestStreamAsync().GetAwaiter().GetResult();
                writer.Write(param, 0, param.Length);
                writer.Close();
                // timeOut is in seconds here, so the default 20 becomes 20000 ms. A call with only
                // url and content binds to the overload above, because C# prefers the candidate
                // that needs no default arguments. This overload therefore runs only when a
                // timeout is passed.
                request.Timeout = timeOut * 1000;
                request.Headers.Set("Pragma", "no-cache");
                response = (HttpWebResponse)request.GetResponse();
                stream = response.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8))
                {
                    string res = reader.ReadToEnd();
                    return res;
                }
            }
            catch (Exception e)
            {
                // Unlike the two-argument overload, failures reach the caller as exceptions.
                throw e;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        /// <summary>
        /// json格式post请求(适用美团app)
        /// </summary>
        /// <param name="url"></param>
        /// <param name="content"></param>
        /// <returns></returns>
        public static string PostJson(string url, Dictionary<string, string> header, string content, int timeOut = 20000)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            Stream stream = null;
            Stream writer = null;
            try
            {
                byte[] param = Encoding.UTF8.GetBytes(content);
                request = (HttpWebRequest)WebRequest.Create(url);
                // A restricted header such as Content-Type or Content-Length in the dictionary
                // makes Headers.Add throw, and a null value throws on ToString. Both cases land in
                // the catch, where they are logged and rethrown.
                if (header != null && header.Count > 0)
                {
                    foreach (var dic in header)
                    {
                        request.Headers.Add(dic.Key, dic.Value.ToString());
                    }
                }
                request.Method = "POST";
                request.ContentLength = param.Length;
                request.ContentType = "application/json";
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
                writer = request.GetRequestStreamAsync().GetAwaiter().GetResult();
                writer.Write(param, 0, param.Length);
                writer.Close();
                // timeOut is in milliseconds in this overload, so the default 20000 is 20 seconds,
                // the same wait as the seconds-based overload's default.
                request.Timeout = timeOut;
                request.Headers.Set("Pragma", "no-cache");
                response = (HttpWebResponse)request.GetResponse();
                stream = response.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8))
                {
                    string res = reader.ReadToEnd();
                    // A success is logged with the url, the request body and the full response
                    // text. A failure is logged in the catch with the same url and body before
                    // rethrowing.
                    WriteLog.Info($"url:{url},参数：{content}返回结果:{res}" );

                    return res;
                }
            }
            catch (Exception ex)
            {
                string errorMsg = $"url:{url},参数：{content}错误:{ex.Message}";
                WriteLog.Error(errorMsg);
                throw ex;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
        }


        public static string Post(string url,Dictionary<string,object> data, string contentType=null,int timeOut=30)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            Stream stream = null;
            Stream writer = null;
            try
            {
                // The form body comes from CreatePostParam; a null or empty dictionary sends an
                // empty body with ContentLength 0.
                byte[] param = Encoding.UTF8.GetBytes(CreatePostParam(data));
                request = (HttpWebRequest)WebRequest.Create(url);
                request.Method = "POST";
                request.ContentLength = param.Length;
                // A null contentType falls back to the form-urlencoded type, which matches the
                // key=value&key=value body.
                request.ContentType = contentType==null?"application/x-www-form-urlencoded":contentType;
                // Unlike the PostJson overloads, this does not set
                // ServicePointManager.SecurityProtocol, so it uses whatever the process currently
                // has.
                writer = request.GetRequestStream();
                writer.Write(param, 0, param.Length);
                writer.Close();
                // timeOut is in seconds: the default 30 becomes 30000 ms.
                request.Timeout = timeOut * 1000;
                request.Headers.Set("Pragma", "no-cache");
                response = (HttpWebResponse)request.GetResponse();
                stream = response.GetResponseStream();
                using (StreamReader reader = new StreamReader(stream, System.Text.Encoding.UTF8))
                {
                    string res = reader.ReadToEnd();
                    return res;
                }
            }
            catch
            {
                return string.Empty;
            }
            finally
            {
                if (stream != null)
                {
                    stream.Close();
                }
                if (writer != null)
                {
                    writer.Close();
                }
                if (response != null)
                {
                    response.Close();
                }
            }
        }

        public static string Post(string url,string data,Dictionary<string, object> header, string method = "POST", string contentType= "application/json",int timeOut=10000)
        {
            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
		        // Header values are sent as their ToString text, so a null value throws and the
		        // method returns an empty string.
		        if (header != null && header.Count > 0)
		        {
			        foreach (var dic in header)
			        {
                        request.Headers.Add(dic.Key, dic.Value.ToString());
                    }
		        }
                // Waits up to 10 seconds for the response.
                request.Timeout = 10000;
                request.Method = method;//在HttpWebRequest的对象中设置提交方式为get或post
                request.ContentType = contentType;
                // With no data, the request carries ContentLength 0 and no body stream is opened,
                // which lets method be GET. A GET with data throws when the request stream is
                // requested, and the call ends as an empty string.
                if (string.IsNullOrEmpty(data))
                {
                    request.ContentLength = 0;
                }
                else
                {
                    byte[] postData = Encoding.UTF8.GetBytes(data);
                    request.ContentLength = postData.Length;
                    request.GetRequestStream().Write(postData, 0, postData.Length);
                }

                var response = (HttpWebResponse)request.GetResponse();
                Stream respStream = response.GetResponseStream();
                string result = string.Empty;
                using (StreamReader responseReader = new StreamReader(respStream, Encoding.UTF8))
                {
                    result=responseReader.ReadToEnd();
                    return result;
                }
            }
            catch(Exception)
            {                
                // All failures, including error status codes, come back as an empty string.
                return string.Empty;
            }
        }

        public static string Get(string url, string query,int timeOut=30)
        {                       
            // query is appended as given with no encoding, so it must already be URL-encoded; an
            // empty query still leaves a trailing '?'.
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url+"?" +query);            
            request.Method = "GET";
            request.ContentType = "application/json";
            request.Timeout = timeOut*1000;
            request.Headers.Set("Pragma", "no-cache");
            // There is no catch here: connection errors and error status codes reach the caller as
            // exceptions, and the using blocks close the response on both paths.
            using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
            using (Stream stream = response.GetResponseStream())
            using (StreamReader reader = new StreamReader(stream, Encoding.UTF8))
            {
                string strResult = reader.ReadToEnd();
                return strResult;
            }

        }



        private static string CreatePostParam(Dictionary<string, object> data)
        {
            // Null or empty input yields an empty string, which Post sends as a zero-length body.
            if (data == null || data.Count <= 0)
            {
                return string.Empty;
            }
            List<string> paramKv = new List<string>();
            foreach (var kv in data)
            {
                // Pairs are joined in dictionary order with no URL encoding, so {a:1, b:x} becomes
                // a=1&b=x. Values must not contain & or = unless already encoded, and a null value
                // throws on ToString.
                paramKv.Add($"{kv.Key}={kv.Value.ToString()}");
            }
            return string.Join("&",paramKv);
        }

    }
}
