/*
 * Implements IJsonSerializer over Json.NET with one settings object built in the constructor.
 * Dates are written and read as "yyyy-MM-dd HH:mm:ss.fff", non-public default constructors may be
 * used to create objects, and a custom contract resolver lets properties with private setters be
 * filled when reading JSON. Serialize returns null for a null object rather than the text "null".
 * Both Deserialize overloads pass the same settings, so a change to Settings affects all three
 * calls.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;
using System.Reflection;
using Newtonsoft.Json.Converters;

namespace POSUpdate
{
    public class NewtonsoftJsonSerializer : IJsonSerializer
    {
        public JsonSerializerSettings Settings { get; private set; }

        public NewtonsoftJsonSerializer()
        {
            IsoDateTimeConverter dateTimeConverter = new IsoDateTimeConverter();
            //统一时间格式 
            dateTimeConverter.DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";
            // Settings has a private setter, so callers can change its members but cannot swap in
            // another settings object.
            Settings = new JsonSerializerSettings()
            {
                Converters = new List<JsonConverter>() { dateTimeConverter },
                ContractResolver = new CustomContractResolver(),
                ConstructorHandling = ConstructorHandling.AllowNonPublicDefaultConstructor

            };
        }

        /// <summary>
        /// Serialize an object to JSON string
        /// </summary>
        public string Serialize(object obj)
        {
            return obj == null ? null
            : Newtonsoft.Json.JsonConvert.SerializeObject(obj, Settings);
        }

        /// <summary>
        /// Deserialize string to an object
        /// </summary>
        public object Deserialize(string value, Type type)
        {
            return JsonConvert.DeserializeObject(value, type, Settings);
        }

        public T Deserialize<T>(string value) where T : class
        {
            return JsonConvert.DeserializeObject<T>(value, Settings);
        }

        /// <summary>
        /// 私有成员内部类处理
        /// </summary>
        private class CustomContractResolver : DefaultContractResolver
        {
            /// <summary>
            /// The base resolver marks a property without a public setter as not writable. This
            /// override turns writing back on when the property has any setter, public or not. For
            /// example, a property declared with a private set is assigned during deserialization.
            /// Fields and properties that have no setter at all keep what the base decided.
            /// </summary>
            protected override Newtonsoft.Json.Serialization.JsonProperty CreateProperty(MemberInfo member, Newtonsoft.Json.MemberSerialization memberSerialization)
            {
                JsonProperty pro = base.CreateProperty(member, memberSerialization);
                // A property that is already writable needs no change.
                if (pro.Writable) return pro;
                PropertyInfo pi = member as PropertyInfo;
                if (pi == null) return pro;

                // private setter
                var isPrivateSet = pi.GetSetMethod(true) != null; ;
                // Passing true to GetSetMethod includes non-public setters, so a private set
                // counts here.
                pro.Writable = isPrivateSet;

                return pro;
            }
        }
    }
}
