using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace JalviNo.eShop.FrameWorkLib.Serializing
{
    /// <summary>
    /// IJsonSerializer on Json.NET.
    /// </summary>
    public class NewtonsoftJsonSerializer : IJsonSerializer
    {
        public string Serialize(object obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public object Deserialize(string value, Type type)
        {
            return JsonConvert.DeserializeObject(value, type);
        }

        public T Deserialize<T>(string value)
        {
            return JsonConvert.DeserializeObject<T>(value);
        }

        public T GetObjFromToken<T>(object token)
        {
            if (token == null)
            {
                return default(T);
            }
            if (token is T t)
            {
                return t;
            }
            var jtoken = token as JToken;
            if (jtoken != null)
            {
                return jtoken.ToObject<T>();
            }
            var s = token as string;
            if (s != null)
            {
                if (typeof(T) == typeof(string))
                {
                    return (T)(object)s;
                }
                return JsonConvert.DeserializeObject<T>(s);
            }
            return JToken.FromObject(token).ToObject<T>();
        }
    }
}
