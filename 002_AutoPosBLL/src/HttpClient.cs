/*
 * Wraps HttpWebRequest for two calls to a web server: a JSON POST that returns the response body
 * as text, and a GET that streams the response into a file. It also provides Json.NET
 * serialization helpers that share one date setting, and an MD5 hex helper. Neither network method
 * catches errors, so timeouts, connection failures and error status codes reach the caller as
 * exceptions. Their finally blocks release the response and the file.
 */
namespace AutoPosBLL
{
    using Newtonsoft.Json;
    using System;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;

    public class HttpClient
    {
        /// <summary>
        /// 将数据post给网站
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        public static string SendData(string uri, string data, int Timeout = 15000, int ReadWriteTimeout = 30000)
        {
            String resData = String.Empty;
            HttpWebResponse response = null;

            try
            {
                HttpWebRequest request = WebRequest.Create(uri) as HttpWebRequest;
                // Timeout bounds the wait for the request stream and the response, 15 s by
                // default. ReadWriteTimeout bounds each read or write on the streams, 30 s by
                // default; both are in milliseconds.
                request.Timeout = Timeout;
                request.ReadWriteTimeout = ReadWriteTimeout;
                // With KeepAlive false, each call uses its own connection, which is closed after
                // the response.
                request.KeepAlive = false;
                request.Method = "POST";
                request.ContentType = "application/json;charset=utf-8";

                // The body is UTF-8 encoded to match the charset declared in the content type.
                byte[] bufferOfIn = Encoding.UTF8.GetBytes(data);
                DateTime curT = System.DateTime.Now;
                using (Stream streamOfIn = request.GetRequestStream())
                {
                    streamOfIn.Write(bufferOfIn, 0, bufferOfIn.Length);
                }

                // GetResponse throws a WebException for error status codes, so only successful
                // responses reach the read below.
                response = request.GetResponse() as HttpWebResponse;

                using (Stream read = response.GetResponseStream())
                {
                    // A StreamReader created without an encoding reads UTF-8 unless the body
                    // starts with a byte order mark.
                    using (StreamReader rs = new StreamReader(read))
                    {
                        resData = rs.ReadToEnd();
                    }
                }
            }
            finally
            {
                // response is still null when the request failed before a response arrived, so
                // there is nothing to close.
                if (response != null)
                {
                    try
                    {
                        response.Close();
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }

            return resData;
        }

        /// <summary>
        /// 从网站下载文件
        /// </summary>
        /// <param name="uri"></param>
        /// <param name="filePath"></param>
        public static void Download(string uri, string filePath)
        {
            FileStream fileStream = null;
            HttpWebResponse response = null;

            try
            {
                // FileMode.Create creates the file, or truncates an existing one, before any
                // request is made. A failed download therefore leaves an empty or partial file at
                // filePath.
                fileStream = new FileStream(filePath, FileMode.Create, FileAccess.ReadWrite);

                HttpWebRequest request = WebRequest.Create(uri) as HttpWebRequest;
                request.Timeout = 15000;
                request.ReadWriteTimeout = 30000;
                request.KeepAlive = false;
                request.Method = "GET";
                request.ContentType = "application/json;charset=utf-8";

                response = request.GetResponse() as HttpWebResponse;
                using (Stream read = response.GetResponseStream())
                {
                    int size = 0;
                    // Copies in 1024-byte blocks until Read returns 0 at the end of the stream.
                    byte[] buffer = new byte[1024];
                    do
                    {
                        size = read.Read(buffer, 0, buffer.Length);
                        if (size > 0)
                        {
                            fileStream.Write(buffer, 0, size);
                        }
                    }
                    while (size > 0);
                }
            }
            finally
            {
                // If the FileStream could not be created, fileStream is null. The resulting
                // exception is absorbed by the empty catch, so the original error still
                // propagates.
                try
                {
                    fileStream.Flush();
                    fileStream.Close();
                }
                catch (Exception ex)
                {
                }

                if (response != null)
                {
                    try
                    {
                        response.Close();
                    }
                    catch (Exception ex)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// 序列化设置
        /// </summary>
        private static Newtonsoft.Json.JsonSerializerSettings timeFormat = new Newtonsoft.Json.JsonSerializerSettings()
        {
            DateFormatHandling = Newtonsoft.Json.DateFormatHandling.MicrosoftDateFormat
        };

        /// <summary>
        /// 序列化
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string SerializeObject(object value)
        {
            string serialized = null;

            // A null value returns null instead of the JSON text null.
            if (value != null)
            {
                // The shared settings write DateTime values in the /Date(...)/ form rather than
                // ISO 8601. DeserializeObject reads with the same settings, so round trips agree.
                serialized = Newtonsoft.Json.JsonConvert.SerializeObject(value, timeFormat);
            }

            return serialized;
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static T DeserializeObject<T>(string param)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(param, timeFormat);
        }

        /// <summary>
        /// MD5加密
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public static string GetMD5(string param)
        {
            MD5CryptoServiceProvider md5pro = new MD5CryptoServiceProvider();
            Byte[] encryptedData = Encoding.UTF8.GetBytes(param);
            // Hashes the UTF-8 bytes of param into a 16-byte digest.
            encryptedData = md5pro.ComputeHash(encryptedData);
            md5pro.Clear();
            StringBuilder builder = new StringBuilder();
            for (int i = 0; i < encryptedData.Length; i++)
            {
                // X2 writes each byte as two uppercase hex digits, so a byte of 10 becomes 0A and
                // the result is 32 characters long.
                builder.Append(encryptedData[i].ToString("X2"));
            }
            return builder.ToString();
        }
    }
}
