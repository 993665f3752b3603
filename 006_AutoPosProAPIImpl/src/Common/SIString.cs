/*
 * Static helpers that turn loosely typed values, typically from database rows, into int, long,
 * decimal, string, bool, char and DateTime, falling back to a default for null, DBNull and, in
 * several overloads, the empty string. A second group measures and truncates text by its byte
 * count in Encoding.Default rather than by character count: toStringArray splits a string into
 * one-character strings, and SubChar(string[], int) accumulates them until a byte budget is
 * exceeded, with the string overload and ReplaceEndChar building on it. Other helpers switch
 * between half-width and full-width characters, pad with spaces, round and deep-copy objects.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace AutoPosProAPIImpl.Common
{
    /// <summary>
    /// 文本分类
    /// </summary>
    public static class SIString
    {
        #region 把从数据库中读取出来的object转为int,string,decimal,bool或DateTime

        /// <summary>
        /// 表格值转INT
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int TryInt(Object obj)
        {
            return TryInt(obj, 0);
        }

        /// <summary>
        /// 表格值转INT
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static int TryInt(Object obj, int decInt)
        {
            int i = 0;
            if (Object.Equals(obj, System.DBNull.Value) || obj == null || Object.Equals(obj, string.Empty))
                return decInt;
            // Parsing goes through ToString, so a boxed double 3.0 gives "3" and converts, while
            // 3.5 or "abc" fails and returns decInt.
            if (int.TryParse(obj.ToString(), out i))
                return i;
            return decInt;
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
            // decimal.TryParse uses the current culture, so "12.5" parses only where the dot is
            // the decimal separator; otherwise decDef is returned.
            if (decimal.TryParse(obj.ToString(), out dc))
                return dc;
            return decDef;
        }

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
            // Unlike the numeric converters, an empty string is returned as it is rather than
            // replaced by strDef.
            if (Object.Equals(obj, System.DBNull.Value) || obj == null)
                return strDef;
            return obj.ToString();
        }

        /// <summary>
       /// 转字符串并去首位空格
       /// </summary>
       /// <param name="obj"></param>
       /// <param name="strDef"></param>
       /// <returns></returns>
        public static string ToStringAndTrim(Object obj, string strDef="")
        {
            try
            {
                if (obj == null || Object.Equals(obj, System.DBNull.Value))
                    return strDef;
                return obj.ToString().Trim();
            }
            catch
            { return strDef; }
        }

        /// <summary>
        /// 对象转为bool
        /// </summary>
        public static bool TryBool(Object obj)
        {
            return TryBool(obj, false);
        }

        /// <summary>
        /// 对象转为bool
        /// </summary>
        public static bool TryBool(Object obj, bool decDef)
        {
            bool b = false;
            if (Object.Equals(obj, System.DBNull.Value) || obj == null || Object.Equals(obj, string.Empty))
                return decDef;
            // bool.TryParse accepts only "true" or "false" in any case, so a flag stored as 1 or
            // "1" falls back to decDef.
            if (bool.TryParse(obj.ToString(), out b))
                return b;
            return decDef;
        }

        /// <summary>
        /// 对象转为Nullable DateTime
        /// </summary>
        public static DateTime? TryDataTime(Object obj)
        {
            if (Object.Equals(obj, System.DBNull.Value) || obj == null)
                return null;
            // There is no empty-string check and no catch here, so an empty or unparsable value
            // makes DateTime.Parse throw, unlike TryDateTime below.
            return DateTime.Parse(obj.ToString());
        }

        /// <summary>
        /// 对象转为DateTime
        /// </summary>
        public static DateTime TryDataTime(Object obj,DateTime dtDef)
        {
            if (Object.Equals(obj, System.DBNull.Value) || obj == null)
                return dtDef;
            return DateTime.Parse(obj.ToString());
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
                // Dates before 1973-01-01 are treated as unset; the default is returned after a
                // round trip through a "yyyy-MM-dd HH:mm:ss" string, which drops fractional
                // seconds.
                if (Convert.ToDateTime(obj) < Convert.ToDateTime("1973-01-01"))
                    return Convert.ToDateTime(defDt.ToString("yyyy-MM-dd HH:mm:ss"));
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
                // Anything Convert.ToDateTime rejects, such as an unparsable string or a boxed
                // int, lands in the catch and gives null.
                return Convert.ToDateTime(obj);
            }
            catch (Exception)
            { return null; }
        }

        /// <summary>
        /// 参数转换
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static Char TryChar(Object obj)
        {
            // There is no default or catch, so a string longer than one character makes
            // Convert.ToChar throw.
            return Convert.ToChar(obj);
        }

        /// <summary>
        /// 保留两位小数并四舍五入
        /// </summary>
        public static decimal Round(decimal decValue)
        {
            // Midpoints round away from zero: 2.345 becomes 2.35 and 2.355 becomes 2.36.
            return Math.Round(decValue, 2, MidpointRounding.AwayFromZero);
        }

        #endregion

        /// <summary>
        /// 转换字符数组
        /// </summary>
        /// <param name="str">字符串</param>
        /// <returns>字符数组</returns>
        public static string[] toStringArray(string str)
        {
            // Each element holds one UTF-16 char, so "a中" gives {"a","中"}, and SubChar then weighs
            // each element separately.
            string[] strArray = new string[str.Length];
            for (int i = 0; i < str.Length; i++)
                strArray[i] = str.Substring(i, 1);
            return strArray;
        }

        /// <summary>
        /// 截取汉藏字符
        /// </summary>
        /// <param name="strArray">字符数组</param>
        /// <param name="interceptCount">拦截长度</param>
        /// <returns></returns>
        public static string SubChar(string[] strArray, int interceptCount)
        {
            int myCount = 0;
            StringBuilder myStrBuilder = new StringBuilder();
            int lenth = 1;
            for(int i = 0;i<strArray.Length;i++)
            {
                // Byte length depends on Encoding.Default: under a double-byte code page 'a'
                // counts 1 and '中' counts 2, while under UTF-8 '中' counts 3.
                lenth = System.Text.Encoding.Default.GetByteCount(strArray[i].ToString());
                myCount += lenth;
                // The loop stops at the first element that would pass the budget, so a character
                // is never split. With double-byte counts, "a中b" and a budget of 2 give 'a' at 1,
                // then '中' would reach 3, so the result is "a".
                if (myCount > interceptCount)
                    break;
                myStrBuilder.Append(strArray[i]);
            }
            if (myStrBuilder.Length > 0)
                return myStrBuilder.ToString();
            return string.Empty;
        }

        /// <summary>
        /// 比较字符串
        /// </summary>
        /// <param name="strFirst"></param>
        /// <param name="strSend"></param>
        /// <returns></returns>
        public static bool CheckString(Object strFirst, Object strSend)
        {
            // Case and surrounding spaces are ignored, and null or DBNull compare equal to the
            // empty string through TryStr, so " abc" matches "ABC".
            if (TryStr(strFirst).Trim().ToUpper() == TryStr(strSend).Trim().ToUpper())
                return true;
            return false;
        }

        /// <summary>
        /// 截取指定长度(汉藏 Default)
        /// </summary>
        /// <param name="str">字符</param>
        /// <param name="interceptCount">指定长度</param>
        /// <returns></returns>
        public static string SubChar(string str, int interceptCount)
        {
            return SubChar(str, interceptCount, true);
        }

        /// <summary>
        /// 截取指定长度(汉藏)
        /// </summary>
        /// <param name="str">字符</param>
        /// <param name="interceptCount">指定长度</param>
        /// <returns></returns>
        public static string SubChar(string str, int interceptCount, bool beginTrim)
        {
            if (str == null)
                return null;
            // Whitespace-only input is returned untouched, even when interceptCount is zero or
            // negative.
            if (str.Trim() == string.Empty)
                return str;
            if (interceptCount <= 0)
                return string.Empty;
            // With beginTrim false only trailing spaces are removed, so leading spaces stay and
            // count against the byte budget.
            if (beginTrim)
                str = str.Trim();
            else
                str = str.TrimEnd();
            string[] strArray = toStringArray(str);
            if (strArray.Length == 0)
                return string.Empty;
            return SubChar(strArray, interceptCount);
        }

        /// <summary>
        /// 替换结尾几个字符
        /// </summary>
        /// <param name="str">原字符串</param>
        /// <param name="strReplace">替换的字符</param>
        /// <returns>替换后的字符串</returns>
        public static string ReplaceEndChar(string str, string strReplace)
        {
            try
            {
                if (str == null)
                    return string.Empty;
                if (string.IsNullOrEmpty(strReplace))
                    return str;
                // The replacement's byte length decides how many bytes are cut from the end. With
                // double-byte counts, "ABCDE" (5) and ".." (2) keep 3 bytes and give "ABC..".
                int interceptCount = System.Text.Encoding.Default.GetByteCount(strReplace);
                if (interceptCount <= 0)
                    return str;
                string[] strArray = toStringArray(str);
                if (strArray.Length == 0)
                    return string.Empty;
                // Because SubChar never splits a character, the kept part can end up short: "a中"
                // (3 bytes) with "." keeps a budget of 2, drops '中' and gives "a.". When str is no
                // longer than the replacement, it comes back unchanged.
                if (System.Text.Encoding.Default.GetByteCount(str) > interceptCount)
                    return SubChar(strArray, System.Text.Encoding.Default.GetByteCount(str) - interceptCount) + strReplace;
            }
            catch
            {
            }
            return str;
        }

        /// <summary>
        /// 返回指定长度的空字符串
        /// </summary>
        /// <param name="emptyLen">指定长度</param>
        /// <returns></returns>
        public static string GetEmptyStr(int emptyLen)
        {
            string strBack = string.Empty;
            try
            {
                // One space is appended per pass, so 3 gives "   ".
                if (emptyLen <= 0)
                    return strBack;
                for (int i = 0; i < emptyLen; i++)
                    strBack += " ";
            }
            catch { }
            return strBack;
        }

        #region 全半角转换

        /// <summary> 
        /// 半角转全角 
        /// </summary> 
        /// <param name="input">任意字符串</param> 
        /// <returns>全角字符串</returns> 
        public static string ToSBC(string input)
        {
            // Empty or whitespace-only input comes back as the empty string rather than as
            // full-width spaces.
            if (input.Trim().Length < 1)
            {
                return input.Trim();
            }
            // 半角转全角： 
            char[] arr = input.ToCharArray();
            for (int i = 0; i < arr.Length; i++)
            {
                if (arr[i] == 32)
                {
                    // The space (32) has its own full-width form, the ideographic space 12288,
                    // which lies outside the fixed offset used below.
                    arr[i] = (char)12288;
                    continue;
                }
                if (arr[i] < 127)
                    arr[i] = (char)(arr[i] + 65248);
            }
            return new string(arr);
        }

        /// <summary> 
        /// 全角转半角 
        /// </summary> 
        /// <param name="input">任意字符串</param> 
        /// <returns>半角字符串</returns> 
        public static string ToDBC(string input)
        {
            if (input.Trim().Length < 1)
            {
                return input.Trim();
            }
            char[] arr = input.ToCharArray();
            for (int i = 0; i < arr.Length; i++)
            {
                if (arr[i] == 12288)
                {
                    arr[i] = (char)32;
                    continue;
                }
                // Only 65281 to 65374 are shifted back by 65248, giving '!' (33) through '~'
                // (126); every other character is left as it is.
                if (arr[i] > 65280 && arr[i] < 65375)
                    arr[i] = (char)(arr[i] - 65248);
            }
            return new string(arr);
        }

        #endregion 全半角转换

        /// <summary>
        /// 表格值转int64
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static Int64 TryInt64(Object obj)
        {
            return TryInt64(obj, 0);
        }

        /// <summary>
        /// 表格值转int64
        /// </summary>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static Int64 TryInt64(Object obj, int decInt)
        {
            Int64 i = 0;
            if (Object.Equals(obj, System.DBNull.Value) || obj == null || Object.Equals(obj, string.Empty))
                return decInt;
            // The rules match TryInt, but the value is parsed into a long, so "3000000000"
            // converts here where TryInt would return its default.
            if (long.TryParse(obj.ToString(), out i))
                return i;
            return decInt;
        }

        /// <summary>
        /// 明细对象深复制
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public static T DeepCopy<T>(T obj) where T : class
        {
            if (obj == null)
                return null;
            object retval;
            using (MemoryStream ms = new MemoryStream())
            {
                BinaryFormatter bf = new BinaryFormatter();
                // The whole object graph round-trips through BinaryFormatter, so every type in it
                // must be serializable or Serialize throws, and the result is a graph of new
                // objects.
                bf.Serialize(ms, obj);
                // The stream is rewound so Deserialize reads from the first byte written.
                ms.Seek(0, SeekOrigin.Begin);
                retval = bf.Deserialize(ms);
                ms.Close();
            }
            return (T)retval;
        }
    }
}
