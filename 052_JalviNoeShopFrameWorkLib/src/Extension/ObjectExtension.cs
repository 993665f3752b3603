using System;
using System.Data;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using JalviNo.eShop.FrameWorkLib.Common;

namespace JalviNo.eShop.FrameWorkLib.Extension
{
    public static class ObjectExtension
    {
        /// <summary>
        /// The value as text; null and DBNull give defaultValue.
        /// </summary>
        public static string TryStr(this object obj, string defaultValue = "")
        {
            return SIString.TryStr(obj, defaultValue);
        }

        /// <summary>
        /// The table (or data set) in binary serialization, Base64-encoded: the form the POS clients read back.
        /// </summary>
        public static string ToBinaryString(this DataTable dt)
        {
            return Serialize(dt);
        }

        public static string ToBinaryString(this DataSet ds)
        {
            return Serialize(ds);
        }

        private static string Serialize(object obj)
        {
            if (obj == null)
            {
                return string.Empty;
            }
            using (var stream = new MemoryStream())
            {
                new BinaryFormatter().Serialize(stream, obj);
                return Convert.ToBase64String(stream.ToArray());
            }
        }
    }
}
