using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text;

namespace Common
{
    /// <summary>
    /// 文本转换：把从数据库或界面读取出来的object转为string,int,long,decimal或DateTime，以及对象深复制
    /// </summary>
    public static class SISString
    {
        /// <summary>
        /// 对象转为字符串
        /// </summary>
        public static string TryStr(Object obj)
        {
            return TryStr(obj, string.Empty);
        }

        /// <summary>
        /// 对象转为字符串
        /// </summary>
        public static string TryStr(Object obj, string strDef)
        {
            // DBNull from a data row counts as null and gives strDef.
            if (Object.Equals(obj, System.DBNull.Value) || obj == null)
                return strDef;
            return obj.ToString();
        }

        /// <summary>
        /// 对象转为字符串
        /// </summary>
        public static string TryString(Object obj, string strDef)
        {
            return TryStr(obj, strDef);
        }

        /// <summary>
        /// 对象转为字符串
        /// </summary>
        public static string TryToString(Object obj, string strDef)
        {
            return TryStr(obj, strDef);
        }

        /// <summary>
        /// 字符串转字符串（null转为空串）
        /// </summary>
        public static string Str2Str(string str)
        {
            return str ?? string.Empty;
        }

        /// <summary>
        /// 表格值转INT
        /// </summary>
        public static int TryInt(Object obj)
        {
            return TryInt(obj, 0);
        }

        /// <summary>
        /// 表格值转INT
        /// </summary>
        public static int TryInt(Object obj, int decInt)
        {
            int i = 0;
            // null, DBNull and "" give decInt, and so does any text int.TryParse rejects, such as
            // "3.5", "3.00" or a value beyond Int32 range.
            if (Object.Equals(obj, System.DBNull.Value) || obj == null || Object.Equals(obj, string.Empty))
                return decInt;
            if (int.TryParse(obj.ToString(), out i))
                return i;
            return decInt;
        }

        /// <summary>
        /// 表格值转long
        /// </summary>
        public static long TryLong(Object obj)
        {
            return TryLong(obj, 0L);
        }

        /// <summary>
        /// 表格值转long
        /// </summary>
        public static long TryLong(Object obj, long decLong)
        {
            long i = 0;
            if (Object.Equals(obj, System.DBNull.Value) || obj == null || Object.Equals(obj, string.Empty))
                return decLong;
            // Same rules at Int64 range: "9999999999" parses here but gives the default from
            // TryInt.
            if (long.TryParse(obj.ToString(), out i))
                return i;
            return decLong;
        }

        /// <summary>
        /// 对象转换为Decimal
        /// </summary>
        public static decimal TryDec(Object obj)
        {
            return TryDec(obj, decimal.Zero);
        }

        /// <summary>
        /// 对象转换为Decimal
        /// </summary>
        public static decimal TryDec(Object obj, decimal decDef)
        {
            decimal dc = 0m;
            if (Object.Equals(obj, System.DBNull.Value) || obj == null || Object.Equals(obj, string.Empty))
                return decDef;
            // The text is parsed with the current culture's decimal separator.
            if (decimal.TryParse(obj.ToString(), out dc))
                return dc;
            return decDef;
        }

        /// <summary>
        /// 对象转为DateTime
        /// </summary>
        public static DateTime TryDateTime(Object obj, DateTime defDt)
        {
            try
            {
                if (Object.Equals(obj, System.DBNull.Value) || obj == null || Object.Equals(obj, string.Empty))
                    return defDt;
                // A date before 1973-01-01 counts as empty and gives defDt cut to whole seconds,
                // e.g. 08:30:15.750 comes back as 08:30:15.
                if (Convert.ToDateTime(obj) < Convert.ToDateTime("1973-01-01"))
                    return Convert.ToDateTime(defDt.ToString("yyyy-MM-dd HH:mm:ss"));
                // Unconvertible input lands in the catch and gives defDt unchanged.
                return Convert.ToDateTime(obj);
            }
            catch
            { }
            return defDt;
        }

        /// <summary>
        /// 对象转为DateTime?
        /// </summary>
        public static DateTime? TryDateTime(Object obj)
        {
            try
            {
                if (Object.Equals(obj, System.DBNull.Value) || obj == null || Object.Equals(obj, string.Empty))
                    return null;
                // No 1973 floor here; any convertible value is returned.
                return Convert.ToDateTime(obj);
            }
            catch (Exception)
            { return null; }
        }

        /// <summary>
        /// 取字符串右边指定长度的字符
        /// </summary>
        public static string Right(string str, int length)
        {
            if (string.IsNullOrEmpty(str) || length <= 0)
                return string.Empty;
            // Right("ABCDE", 2) is "DE"; Right("AB", 5) is "AB".
            if (str.Length <= length)
                return str;
            return str.Substring(str.Length - length);
        }

        /// <summary>
        /// 简单加密：UTF8字节转为十六进制文本（可直接放入url）
        /// </summary>
        public static string simEncrypt(string str)
        {
            StringBuilder sb = new StringBuilder();
            // Two hex digits per UTF-8 byte: "A" gives "41", a three-byte Chinese character gives
            // six digits; null gives "".
            foreach (byte b in Encoding.UTF8.GetBytes(str ?? string.Empty))
            {
                sb.Append(b.ToString("X2"));
            }
            return sb.ToString();
        }

        /// <summary>
        /// 对象深复制（对象图须可序列化）
        /// </summary>
        public static T DeepCopy<T>(this T obj) where T : class
        {
            // null copies to null without serializing.
            if (obj == null)
                return null;
            object retval;
            using (MemoryStream ms = new MemoryStream())
            {
                // Every type in the object graph must be serializable, or Serialize throws.
                BinaryFormatter bf = new BinaryFormatter();
                bf.Serialize(ms, obj);
                ms.Seek(0, SeekOrigin.Begin);
                retval = bf.Deserialize(ms);
            }
            return (T)retval;
        }
    }
}
