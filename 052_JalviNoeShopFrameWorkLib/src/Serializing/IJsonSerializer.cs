using System;

namespace JalviNo.eShop.FrameWorkLib.Serializing
{
    public interface IJsonSerializer
    {
        string Serialize(object obj);

        object Deserialize(string value, Type type);

        T Deserialize<T>(string value);

        /// <summary>
        /// Converts an already parsed JSON value (a JToken, or a JSON string) to T.
        /// </summary>
        T GetObjFromToken<T>(object token);
    }
}
