/*
 * Blocking HTTP POST helpers that differ only in the Content-Type they send and, for HttpReqXml,
 * an optional proxy. Each encodes the body as UTF-8 and sets connect and read-write timeouts from
 * a value in seconds. It writes the body, reads the whole response into memory and decodes it as
 * UTF-8. Timeouts and non-success HTTP status codes raise WebException from the framework, which
 * reaches the caller; the check classes catch it and build error replies. Connections are closed
 * after every call and never reused.
 */
using System;
using System.IO;
using System.Net;
using System.Text;

namespace CheckVA
{
    public class MU
    {
        /// <summary>
        /// Posts the string as application/octet-stream and returns the full response body as text.
        /// </summary>
        public static string HttpReqStream(string url, string postStr, int timeOut)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            string result = "";
            try
            {
                byte[] data_byte = Encoding.UTF8.GetBytes(postStr);

                request = (HttpWebRequest)WebRequest.Create(url);
                // Converts seconds to milliseconds: a timeOut of 10 gives 10000 ms, for both the
                // connection and the stream reads and writes.
                request.Timeout = timeOut * 1000;
                request.ReadWriteTimeout = timeOut * 1000;
                request.Method = "POST";
                // Together with Abort in the finally block, this keeps no pooled connection open
                // after the call.
                request.KeepAlive = false;
                request.ContentType = "application/octet-stream;charset=utf-8";
                // Sends the body at once instead of first waiting for a 100-Continue reply from
                // the server.
                request.ServicePoint.Expect100Continue = false;

                using (Stream stream = request.GetRequestStream())
                {
                    //获取用以写入请求数据的 Stream 对象
                    stream.Write(data_byte, 0, data_byte.Length);
                }

                response = request.GetResponse() as HttpWebResponse;

                // The 800-byte array is only a starting value; the MemoryStream contents replace
                // it whatever the response length.
                byte[] bytess = new byte[800];
                using (Stream stream = response.GetResponseStream())
                {
                    var byteLength = 1024;
                    int rl = 0;
                    using (MemoryStream ms = new MemoryStream())
                    {
                        byte[] buffer = new byte[byteLength];
                        do
                        {
                            // Read may return fewer than 1024 bytes and returns 0 only at end of
                            // stream, which ends the loop. For example, 2500 bytes could arrive as
                            // 1024, 1024, 452, then 0. The final zero-length Write adds nothing.
                            rl = stream.Read(buffer, 0, byteLength);
                            ms.Write(buffer, 0, rl);
                        } while (rl > 0);
                        bytess = ms.ToArray();
                    }
                }
                result = Encoding.UTF8.GetString(bytess);

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                // Runs on success and on failure. Closing the response releases its connection,
                // and Abort ends the request object.
                if (response != null)
                    response.Close();
                if (request != null)
                    request.Abort();
            }
        }

        /// <summary>
        /// Same steps as HttpReqStream, but the body is labelled application/json.
        /// </summary>
        public static string HttpReqJson(string url, string postStr, int timeOut)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            string result = "";
            try
            {
                byte[] data_byte = Encoding.UTF8.GetBytes(postStr);

                request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = timeOut * 1000;
                request.ReadWriteTimeout = timeOut * 1000;
                request.Method = "POST";
                request.KeepAlive = false;
                request.ContentType = "application/json;charset=utf-8";
                request.ServicePoint.Expect100Continue = false;

                using (Stream stream = request.GetRequestStream())
                {
                    //获取用以写入请求数据的 Stream 对象
                    stream.Write(data_byte, 0, data_byte.Length);
                }

                response = request.GetResponse() as HttpWebResponse;

                byte[] bytess = new byte[800];
                using (Stream stream = response.GetResponseStream())
                {
                    var byteLength = 1024;
                    int rl = 0;
                    using (MemoryStream ms = new MemoryStream())
                    {
                        byte[] buffer = new byte[byteLength];
                        do
                        {
                            rl = stream.Read(buffer, 0, byteLength);
                            ms.Write(buffer, 0, rl);
                        } while (rl > 0);
                        bytess = ms.ToArray();
                    }
                }
                result = Encoding.UTF8.GetString(bytess);


                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (response != null)
                    response.Close();
                if (request != null)
                    request.Abort();
            }
        }

        /// <summary>
        /// The check classes use this to post their encrypted XML envelope; proxy may be null or
        /// empty.
        /// </summary>
        public static string HttpReqXml(string url, string proxy, string postStr, int timeOut)
        {
            HttpWebRequest request = null;
            HttpWebResponse response = null;
            string result = "";
            try
            {
                byte[] data_byte = Encoding.UTF8.GetBytes(postStr);

                request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout = timeOut * 1000;
                request.ReadWriteTimeout = timeOut * 1000;
                request.Method = "POST";
                request.KeepAlive = false;
                request.ContentType = "application/xml;charset=utf-8";
                request.ServicePoint.Expect100Continue = false;

                // Only a non-empty address replaces the request's default proxy. WebProxy rejects
                // an address it cannot parse by throwing, which reaches the caller.
                if (!string.IsNullOrEmpty( proxy) )
                {
                    request.Proxy = new WebProxy(proxy);
                }

                using (Stream stream = request.GetRequestStream())
                {
                    //获取用以写入请求数据的 Stream 对象
                    stream.Write(data_byte, 0, data_byte.Length);
                }

                response = request.GetResponse() as HttpWebResponse;
                byte[] bytess = new byte[800];
                using (Stream stream = response.GetResponseStream())
                {
                    var byteLength = 1024;
                    int rl = 0;
                    using (MemoryStream ms = new MemoryStream())
                    {
                        byte[] buffer = new byte[byteLength];
                        do
                        {
                            rl = stream.Read(buffer, 0, byteLength);
                            ms.Write(buffer, 0, rl);
                        } while (rl > 0);
                        bytess = ms.ToArray();
                    }
                }
                // The body is decoded as UTF-8 whatever charset the response declares, and the
                // check classes then Base64-decode it.
                result = Encoding.UTF8.GetString(bytess);

                return result;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                if (response != null)
                    response.Close();
                if (request != null)
                    request.Abort();
            }
        }
    }
}
