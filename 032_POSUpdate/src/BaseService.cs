/*
 * Holds the shared HTTP client and JSON serializer, and builds request URLs from the server
 * address, POS id, path and parameters. Post sends JSON to the /api/ URL with posId and timetick
 * headers and decodes the reply through Deserialize. Deserialize reads DataTable and DataSet
 * replies as a base64 binary-formatted payload limited by DataTypeBinder, and everything else as
 * JSON. WSGet instead issues a form-encoded GET to an .asmx URL and returns the raw text. Both
 * reconfigure the one client instance before each call, so settings from one call stay in place
 * for the next unless they are overwritten.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace POSUpdate
{
    public class BaseService
    {
        /// <summary>
        /// 服务端地址
        /// 地址格式形如 http://127.0.0.1:8860 http://127.0.0.1:8860/http
        /// </summary>
        public string ServerAddress { get; set; }
        /// <summary>
        /// Posid
        /// </summary>
        public string PosId { get; set; }
        /// <summary>
        /// http服务封装
        /// </summary>
        protected IHttpService service;
        /// <summary>
        /// JSON序列化与反序列化
        /// </summary>
        protected IJsonSerializer serizer;

        /// <summary>
        /// 构造函数
        /// </summary>
        public BaseService()
        {
            // The content type set here is set again in Post, because WSGet switches this same
            // client to form encoding.
            service = new HttpService();
            serizer = new NewtonsoftJsonSerializer();
            //所有的post操作统一用UTF8，感谢webform！！
            service.SetContentType("application/json;charset=utf-8 ");
        }

        /// <summary>
        /// server controller名称
        /// </summary>
        protected virtual string ControllerName
        {
            get
            {
                return "Pos";
            }
        }

        protected  string MakeParameters(Dictionary<string, string> p)
        {
            // An empty dictionary yields an empty string, which GetWebUrl and GetPosWsUrl treat as
            // having no query parameters.
            if (p.Keys.Count == 0)
            {
                return "";
            }

            //拼凑参数
            StringBuilder sb = new StringBuilder();
            foreach (KeyValuePair<string, string> ele in p)
            {
                // Keys and values are inserted as given. For example, {a:1, b:2} builds
                // "a=1&b=2&", and the trailing ampersand is then trimmed.
                sb.Append(string.Format("{0}={1}&", ele.Key, ele.Value));
            }
            return sb.ToString().TrimEnd('&');
        }

        /// <summary>
        /// 返回完整的网址
        /// </summary>
        /// <param name="webPath"></param>
        /// <param name="parameters"></param>
        /// <returns></returns>
        protected string GetWebUrl(string webPath, string parameters = "")
        {
            if (!string.IsNullOrEmpty(parameters))
            {
                return string.Format("{0}/api/{1}?{2}&pid={3}", ServerAddress.TrimEnd('/'), webPath.TrimStart('/'), parameters, PosId).Trim();
            }
            else
            {
                return string.Format("{0}/api/{1}?posId={2}", ServerAddress.TrimEnd('/'), webPath.TrimStart('/'), PosId).Trim();
            }
        }

     
        protected string GetPosWsUrl(string action, string WsName = "PosService", string parameters = "")
        {
            if (!string.IsNullOrEmpty(parameters))
            {
                return string.Format("{0}/procode/rtm/{1}.asmx/{2}?{3}", ServerAddress.TrimEnd('/'), WsName, action, parameters);
            }
            else
            {
                return string.Format("{0}/procode/rtm/{1}.asmx/{2}", ServerAddress.TrimEnd('/'), WsName, action);
            }
        }

        #region 基础方法

        /// <summary>
        /// 以常用的方式操作带有返回值的WebSite
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="_url"></param>
        /// <param name="postData"></param>
        /// <returns></returns>
        public  T Post<T>(string _url, string postData = "", string param = "", int timeout = 30000)
        {
            service.SetContentType("application/json;charset=utf-8 ");
            service.AddHeader("posId", PosId);
            // The tick count of the local clock is sent as a header on every post.
            service.AddHeader("timetick", DateTime.Now.Ticks.ToString());
            service.SetTimeOut(timeout);
            string url = GetWebUrl(_url, param);
            try
            {
                var ret = service.HttpPost(url, postData);
                // A null or empty body returns default(T), so reference types come back as null
                // instead of reaching the serializer.
                if (string.IsNullOrEmpty(ret))
                {
                    return default(T);
                }
                return Deserialize<T>(ret);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// 反序列化
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="rst"></param>
        /// <returns></returns>
        public  T Deserialize<T>(string rst)
        {
            //如果是dataset或者datatable
            try
            {
                // Any exception on this path is swallowed, including a rejected type or bad
                // base64, and the body is then handed to the JSON serializer below instead.
                if (typeof(T) == typeof(DataTable) || typeof(T) == typeof(DataSet))
                {
                    // The reply body is first read as a JSON string that holds the base64 text of
                    // a BinaryFormatter stream.
                    string base64Value = Deserialize<string>(rst);
                    if (string.IsNullOrEmpty(base64Value))
                    {
                        return default(T);
                    }
                    byte[] data = Convert.FromBase64String(base64Value);
                    BinaryFormatter bf = new BinaryFormatter();
                    // The binder limits which types the stream may create; a type it rejects
                    // throws SerializationException.
                    bf.Binder = new DataTypeBinder();
                    using (MemoryStream ms = new MemoryStream(data))
                    {
                        return (T)bf.Deserialize(ms);
                    }
                }
            }
            catch (Exception)
            {
            }

            //使用原serializer反序列化     
            return (T)serizer.Deserialize(rst, typeof(T));
        }

        #endregion

        /// <summary>
        /// 仅允许DataSet/DataTable及其所需的类型
        /// </summary>
        private sealed class DataTypeBinder : SerializationBinder
        {
            /// <summary>
            /// Every type from the assembly that defines DataTable is allowed, but from the core
            /// library only these full names are.
            /// </summary>
            private static readonly HashSet<string> allowedCoreTypes = new HashSet<string>
            {
                "System.Collections.ArrayList",
                "System.Collections.Hashtable",
                "System.Collections.BitArray",
                "System.Guid",
                "System.DateTimeOffset",
                "System.DBNull",
                "System.Version",
                "System.UnitySerializationHolder"
            };

            public override Type BindToType(string assemblyName, string typeName)
            {
                // Type.GetType returns null for names it cannot resolve, which also ends in the
                // exception below.
                Type t = Type.GetType(typeName + ", " + assemblyName);
                if (t != null && (t.Assembly == typeof(DataTable).Assembly
                    || (t.Assembly == typeof(object).Assembly && allowedCoreTypes.Contains(t.FullName))))
                {
                    return t;
                }
                throw new SerializationException("Type not allowed: " + typeName);
            }
        }

        /// <summary>
        /// GET方法调用WS
        /// </summary>
        public string WSGet(string action, string wsName = "PosServer", string param = "", int timeout = 60000)
        {
            // This content type stays on the shared client until the next Post sets JSON again.
            service.SetContentType("application/x-www-form-urlencoded ");
            service.SetTimeOut(timeout);
            string url = GetPosWsUrl(action,wsName, param);

            try
            {
                string ret = service.HttpGet(url);
                // Null is turned into an empty string, so callers only have one empty value to
                // handle.
                if (string.IsNullOrEmpty(ret))
                {
                    return "";
                }
                return ret;
            }
            catch (Exception e)
            {
                throw new Exception(string.Format("api:{0}请求:{1}", action, e.Message));
            }
        }
    }
}
