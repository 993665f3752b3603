using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Dzfp.Common
{
    /// <summary>Helpers the invoicing code uses on collections, strings and JSON.</summary>
    public static class Extensions
    {
        public static void ForEach<T>(this IEnumerable<T> source, Action<T> action)
        {
            foreach (T item in source)
            {
                action(item);
            }
        }

        /// <summary>Trimmed text; null gives "".</summary>
        public static String EmptyTrim(this String value)
        {
            return value == null ? String.Empty : value.Trim();
        }

        public static bool IsNullOrEmpty(this String value)
        {
            return String.IsNullOrEmpty(value);
        }

        public static String SerializeJson(this object value)
        {
            return JsonConvert.SerializeObject(value);
        }

        public static T DeserializeJsonToObject<T>(this String json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }
    }
}
