/*
 * Helpers for Web API controllers that handle POS requests. The raw request body is read once as
 * UTF-8 text and handed to Json.NET. Request headers supply the POS and operator ids, and compact
 * timestamp strings become DateTime values. Base64 text holding a binary-serialized DataTable or
 * DataSet is turned back into an object through a binder that accepts only types from the data
 * assembly and a small set of core System and collection types.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;
using System.Web;
using System.Web.Configuration;
using System.Web.Http;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Jalvino.eShop.TakeOutApi.Api
{
    /// <summary>
    /// Controllers derive from this class to reach the protected helpers; it has no fields, so each
    /// helper works only from the current Request or HttpContext.
    /// </summary>
    public class POSControllerBase : ApiController
    {
        public POSControllerBase()
        {
        }

        #region 帮助方法

        protected void SaveErrorLog(string msg)
        {
        }

        protected string Before()
        {
            // Blocks on the async read so the helpers stay synchronous; GetPostData relies on this
            // returning the whole body as one string.
            Stream s = Request.Content.ReadAsStreamAsync().Result;
            StreamReader sr = new StreamReader(s, Encoding.UTF8);
            String queryData = sr.ReadToEnd();
            return queryData;
        }

        protected string MapPath(string path)
        {
            return HttpContext.Current.Server.MapPath(path);
        }

        protected T GetPostData<T>() where T : class
        {
            string Request_post = this.Before();

            object Request_post_obj = JsonConvert.DeserializeObject(Request_post, typeof(T));

            return Request_post_obj as T;
        }

        protected string GetPosId()
        {
            return this.GetHeader("posId");
        }

        protected DateTime ParseDateTime(string content)
        {
            // Expects exactly 14 digits: a four-digit year, then two digits each for month, day,
            // hour, minute and second; any other shape throws FormatException.
            return DateTime.ParseExact(content, "yyyyMMddHHmmss", CultureInfo.CurrentCulture);
        }

        protected DateTime? ParseNullableDateTime(string content)
        {
            // Null or empty text means no value rather than a parse error.
            if (string.IsNullOrEmpty(content))
                return null;

            return ParseDateTime(content);
        }

        protected T ConvertTODTOrDS<T>(string str)
        {
            try
            {
                // Every other target type yields default(T) without reading str; any failure
                // below, such as bad Base64, a rejected type or a failed cast, is caught and also
                // yields default(T).
                if (typeof(T) == typeof(DataTable) || typeof(T) == typeof(DataSet))
                {
                    if (string.IsNullOrEmpty(str))
                        return default(T);

                    byte[] outdata = Convert.FromBase64String(str);
                    var binFormat = new BinaryFormatter();
                    // The binder is set before Deserialize, so every type named in the stream
                    // passes through DataTypeBinder.BindToType first.
                    binFormat.Binder = new DataTypeBinder();
                    using (var stream = new MemoryStream(outdata))
                    {
                        object destinationValue = binFormat.Deserialize(stream);
                        return (T)destinationValue;
                    }
                }
                else
                    return default(T);  //不处理其他类型的信息
            }
            catch (Exception ex)
            {
                return default(T);
            }
        }

        protected string GetHeader(string key)
        {
            IEnumerable<string> headers = null;

            if (!Request.Headers.TryGetValues(key, out headers))
            {
                return null;
            }
            else
            {
                // Only the first value of a repeated header is returned; a missing header gives
                // null.
                return headers.First<string>();
            }
        }

        protected string GetOperId()
        {
            return this.GetHeader("operId");
        }

        protected virtual Dictionary<string, object> CreateQueryParamDic(JObject data)
        {
            var dic = new Dictionary<string, object>();

            if (data == null)
                return dic;

            foreach (var item in data.Properties())
            {
                // Values are stored as JToken instances, not converted to CLR types.
                dic.Add(item.Name, item.Value);
            }

            return dic;
        }

        /// <summary>
        /// 只允许反序列化数据表相关的类型
        /// </summary>
        private sealed class DataTypeBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName, false);
                if (type == null || !IsAllowed(type))
                    throw new SerializationException("不允许的类型: " + typeName);
                return type;
            }

            private static bool IsAllowed(Type type)
            {
                // Arrays are judged by element type, so int[][] is checked as int and passes as a
                // core System type; generic arguments are checked recursively, so List<string>
                // also needs string to pass.
                while (type.IsArray)
                    type = type.GetElementType();

                if (type.IsGenericType && !type.GetGenericArguments().All(IsAllowed))
                    return false;

                if (type.Assembly == typeof(DataSet).Assembly)
                    return true;

                if (type.Assembly != typeof(object).Assembly || type.FullName == "System.DelegateSerializationHolder")
                    return false;

                return type.Namespace == "System" || type.Namespace == "System.Collections" || type.Namespace == "System.Collections.Generic";
            }
        }

        #endregion
    }
}
