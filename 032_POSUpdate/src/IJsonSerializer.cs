using System;

namespace POSUpdate
{
    /// <summary>
    /// JSON序列化与反序列化
    /// </summary>
    public interface IJsonSerializer
    {
        string Serialize(object obj);

        object Deserialize(string value, Type type);

        /// <summary>
        /// T is restricted to reference types, so null can be returned for no result.
        /// </summary>
        T Deserialize<T>(string value) where T : class;
    }
}
