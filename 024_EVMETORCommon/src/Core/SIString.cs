namespace EVMETOR.Common
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Text.RegularExpressions;

    /// <summary>
    /// 字符串转换 (static and extension forms)
    /// </summary>
    public static class SIString
    {
        private static bool IsEmpty(object obj)
        {
            return obj == null || obj == DBNull.Value || object.Equals(obj, string.Empty);
        }

        public static int TryInt(this object obj)
        {
            return TryInt(obj, 0);
        }

        /// <summary>
        /// Null, DBNull, empty and unparsable values give the default; numbers are rounded, so
        /// 90.0m gives 90.
        /// </summary>
        public static int TryInt(this object obj, int defInt)
        {
            if (IsEmpty(obj)) return defInt;
            if (obj is decimal || obj is double || obj is float)
            {
                try { return Convert.ToInt32(obj); } catch (OverflowException) { return defInt; }
            }
            int value;
            return int.TryParse(obj.ToString().Trim(), out value) ? value : defInt;
        }

        public static long TryLong(this object obj)
        {
            return TryLong(obj, 0);
        }

        public static long TryLong(this object obj, long defLong)
        {
            if (IsEmpty(obj)) return defLong;
            if (obj is decimal || obj is double || obj is float)
            {
                try { return Convert.ToInt64(obj); } catch (OverflowException) { return defLong; }
            }
            long value;
            return long.TryParse(obj.ToString().Trim(), out value) ? value : defLong;
        }

        public static decimal TryDec(this object obj)
        {
            return TryDec(obj, 0);
        }

        public static decimal TryDec(this object obj, decimal decDef)
        {
            if (IsEmpty(obj)) return decDef;
            decimal value;
            return decimal.TryParse(obj.ToString().Trim(), out value) ? value : decDef;
        }

        public static string TryStr(this object obj)
        {
            return TryStr(obj, string.Empty);
        }

        /// <summary>
        /// Null and DBNull give the default; an empty string stays empty.
        /// </summary>
        public static string TryStr(this object obj, string strDef)
        {
            if (obj == null || obj == DBNull.Value) return strDef;
            return obj.ToString();
        }

        public static char TryChar(this object obj)
        {
            string s = TryStr(obj);
            return s.Length > 0 ? s[0] : '\0';
        }

        /// <summary>
        /// null for null, DBNull, empty or unparsable values
        /// </summary>
        public static DateTime? TryDateTime(this object obj)
        {
            if (IsEmpty(obj)) return null;
            if (obj is DateTime) return (DateTime)obj;
            DateTime value;
            return DateTime.TryParse(obj.ToString().Trim(), out value) ? value : (DateTime?)null;
        }

        public static DateTime TryDateTime(this object obj, DateTime dtDef)
        {
            return TryDateTime(obj) ?? dtDef;
        }

        /// <summary>
        /// 按字节长度截取 (a character above 255 counts two bytes), so the text fits a varchar
        /// column of that size
        /// </summary>
        public static string GetString(this object obj, int len)
        {
            string str = TryStr(obj);
            int cur = 0;
            for (int i = 0; i < str.Length; i++)
            {
                cur += str[i] > 255 ? 2 : 1;
                if (cur > len)
                {
                    return str.Substring(0, i);
                }
            }
            return str;
        }

        /// <summary>
        /// 只含字母或数字
        /// </summary>
        public static bool IsNumAbc(this string str)
        {
            return str != null && Regex.IsMatch(str, "^[A-Za-z0-9]+$");
        }

        /// <summary>
        /// 只含字母、数字、'-'及'.'
        /// </summary>
        public static bool IsNumAbcExe(this string str)
        {
            return str != null && Regex.IsMatch(str, @"^[A-Za-z0-9\-\.]+$");
        }

        /// <summary>
        /// 含异常特殊字符 ' @ % $
        /// </summary>
        public static bool IsExpString(this string str)
        {
            return str != null && str.IndexOfAny(new[] { '\'', '@', '%', '$' }) >= 0;
        }

        /// <summary>
        /// 是否HH:mm时间
        /// </summary>
        public static bool IsHHMMFormat(this string str)
        {
            DateTime value;
            return str != null && DateTime.TryParseExact(str.Trim(), new[] { "HH:mm", "H:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out value);
        }

        /// <summary>
        /// 是否正整数 (digits only)
        /// </summary>
        public static bool IsNum(this string str)
        {
            return str != null && Regex.IsMatch(str, "^[0-9]+$");
        }

        /// <summary>
        /// 解密 (DES-CBC, Base64 text) with the key of the DesKey setting; "" when it cannot be
        /// decrypted. The product's own key is not in this code.
        /// </summary>
        public static string DESDecrypt(this string encryptedValue)
        {
            if (string.IsNullOrEmpty(encryptedValue)) return "";
            string key = Gfunc.GetConfigValue("DesKey", "");
            if (key == "") return "";
            try
            {
                key = (key + "12345678").Substring(0, 8);
                using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
                {
                    des.Key = Encoding.UTF8.GetBytes(key);
                    des.IV = Encoding.UTF8.GetBytes(key);
                    byte[] buffer = Convert.FromBase64String(encryptedValue);
                    using (MemoryStream ms = new MemoryStream())
                    {
                        using (CryptoStream cs = new CryptoStream(ms, des.CreateDecryptor(), CryptoStreamMode.Write))
                        {
                            cs.Write(buffer, 0, buffer.Length);
                            cs.FlushFinalBlock();
                        }
                        return Encoding.UTF8.GetString(ms.ToArray());
                    }
                }
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// 储值余额加密: must give what the database function dbo.fn_get_residual_amt reads back;
        /// that cipher is not in this code, so it is refused rather than guessed.
        /// </summary>
        public static string SaveEncrypt(string amount)
        {
            throw new NotSupportedException("储值余额加密算法(fn_get_residual_amt)不在本代码中");
        }
    }
}
