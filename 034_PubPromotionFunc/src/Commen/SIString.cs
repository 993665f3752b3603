/*
 * Static conversion and text helpers used across the promotion code. The Try* methods turn loosely
 * typed values, such as database cells, into numbers, strings, flags or dates. For null, DBNull
 * and unparsable text they return a caller-supplied default instead of throwing. SubChar and
 * ReplaceEndChar cut text by byte width measured with Encoding.Default, while the GetCE* methods
 * count characters above 255 as two bytes. toStringArray feeds the array-based SubChar, which the
 * string overloads and ReplaceEndChar build on. The rest format amounts in Chinese capitals,
 * convert full-width characters and mask phone numbers.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Collections.Generic;

namespace PubPromotionFunc.Commen
{
    /// <summary>
    /// 字符串扩展类
    /// </summary>
    public static class SIString
    {
        // ****************************************************
        // 转整数
        // ****************************************************
        public static int TryInt(object obj)
        {
            // Not an extension method, unlike TryDec and TryStr, so it is called as
            // SIString.TryInt(value).
            return TryInt(obj, 0);
        }

        public static int TryInt(object obj, int decInt)
        {
            int flag = 0;
            // Null, DBNull and the empty string all give the default. Other values go through
            // ToString and int.TryParse, so "12.5" or a number beyond the int range also gives the
            // default.
            if (object.Equals(obj, DBNull.Value)
                || obj == null
                || object.Equals(obj, string.Empty))
            {
                return decInt;
            }
            if (int.TryParse(obj.ToString(), out flag))
            {
                return flag;
            }
            else
            {
                return decInt;
            }
        }

        // ****************************************************
        // 转浮点数
        // ****************************************************
        public static decimal TryDec(this object obj)
        {
            return TryDec(obj, 0);
        }

        public static decimal TryDec(this object obj, decimal decDef)
        {
            decimal flag = 0;
            if (object.Equals(obj, DBNull.Value)
                || obj == null
                || object.Equals(obj, string.Empty))
            {
                return decDef;
            }
            // Parses with the current culture: "3.50" gives 3.50, while "abc" gives decDef.
            if (decimal.TryParse(obj.ToString(), out flag))
            {
                return flag;
            }
            else
            {
                return decDef;
            }
        }

        // ****************************************************
        // 转字符串
        // ****************************************************
        public static string TryStr(this object obj)
        {
            return SIString.TryStr(obj, string.Empty);
        }

        public static string TryStr(this object obj, string strDef)
        {
            // Only null and DBNull give strDef; an empty string is returned as empty, not replaced
            // by the default.
            if (object.Equals(obj, DBNull.Value)
                || obj == null)
            {
                return strDef;
            }
            else
            {
                return obj.ToString();
            }
        }

        public static short TryShort(object obj)
        {
            return SIString.TryShort(obj, 0);
        }

        public static short TryShort(object obj, short defInt)
        {
            short flag = 0;
            if (obj == null
                || obj == DBNull.Value
                || obj.Equals(string.Empty))
            {
                return defInt;
            }
            // Currency signs are stripped first, so "￥12" and "$12" both give 12.
            obj = obj.ToString().Replace("￥", "").Replace("$", "");
            if (obj.ToString().Contains("."))
            {
                // Text containing a point, such as "12.0", yields the default.
                return defInt;
            }
            // Values outside -32768..32767 fail TryParse and give the default.
            if (short.TryParse(obj.ToString(), out flag))
            {
                return flag;
            }
            else
            {
                return defInt;
            }
        }

        // ****************************************************
        // 转布尔型
        // ****************************************************
        public static bool TryBool(object obj)
        {
            return TryBool(obj, false);
        }

        public static bool TryBool(object obj, bool decDef)
        {
            bool flag = false;
            if (object.Equals(obj, DBNull.Value)
                || obj == null
                || object.Equals(obj, string.Empty))
            {
                return decDef;
            }
            // bool.TryParse accepts only "True" or "False" in any letter case, so "1" or "yes"
            // give the default.
            if (bool.TryParse(obj.ToString(), out flag))
            {
                return flag;
            }
            else
            {
                return decDef;
            }
        }

        // ****************************************************
        // 转日期类型
        // ****************************************************
        public static DateTime? TryDateTime(object obj)
        {
            // Unlike the other overload, this one signals failure with null rather than a default
            // date.
            if (object.Equals(obj, DBNull.Value)
                || obj == null)
            {
                return null;
            }
            else
            {
                // An empty or unparsable string returns null.
                DateTime dt;
                if (DateTime.TryParse(obj.ToString(), out dt))
                {
                    return dt;
                }
                return null;
            }
        }

        public static DateTime TryDateTime(object obj, DateTime dtDef)
        {
            if (object.Equals(obj, DBNull.Value)
                || obj == null)
            {
                return dtDef;
            }
            else
            {
                DateTime dt;
                if (DateTime.TryParse(obj.ToString(), out dt))
                {
                    return dt;
                }
                return dtDef;
            }
        }


        // ****************************************************
        // 转字符类型
        // ****************************************************
        public static char TryChar(object obj)
        {
            // Convert.ToChar takes a one-character string or a numeric code. A longer string
            // throws, and there is no default fallback.
            return Convert.ToChar(obj);
        }

        /// <summary>
        /// 四舍五入
        /// </summary>
        /// <param name="decValue">初始数值</param>
        /// <returns>小数点两位</returns>
        public static decimal Round(decimal decValue)
        {
            // Midpoints round away from zero: 2.345 becomes 2.35 and 2.355 becomes 2.36.
            return Math.Round(decValue, 2, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// 隐藏手机号中间四位
        /// </summary>
        /// <param name="mobileNum">手机号</param>
        /// <returns></returns>
        public static string HideMobileNum(string mobileNum)
        {
            //验证手机号
            string regex = @"^1+\d{10}";
            // Input that does not match is returned as it is. Example: "13800001234" matches and
            // becomes "138****1234". A null argument throws from Regex.IsMatch.
            string notSecurityMobileNum = mobileNum;
            if (Regex.IsMatch(mobileNum, regex))
            {
                // Substring(7) keeps everything after the seventh character, so only characters
                // four to seven are masked.
                notSecurityMobileNum = mobileNum.Substring(0, 3) + "****" + mobileNum.Substring(7);
            }
            return notSecurityMobileNum;
        }

        /// <summary>
        /// 转字符串
        /// </summary>
        /// <param name="str">原始字符串</param>
        /// <returns></returns>
        public static string[] toStringArray(string str)
        {
            // Each element is one UTF-16 code unit, so a character outside the basic plane becomes
            // two elements.
            string[] strarray = new string[str.Length];
            for (int i = 0; i < str.Length; i++)
            {
                strarray[i] = str.Substring(i, 1);
            }
            return strarray;
        }

        /// <summary>
        /// 截取字符串
        /// </summary>
        /// <param name="strArray">数组对象</param>
        /// <param name="interceptCount">截取字节数</param>
        /// <returns></returns>
        public static string SubChar(string[] strArray, int interceptCount)
        {
            // byteCount accumulates the encoded width of each element. The loop stops at the first
            // element that would push it past interceptCount, so the result never exceeds that
            // width. Example: ["a","b","c"] with 2 gives "ab".
            int byteCount = 0;
            StringBuilder sb = new StringBuilder();
            int count = 1;
            for (int i = 0; i < strArray.Length; i++)
            {
                count = Encoding.Default.GetByteCount(strArray[i].ToString());
                byteCount += count;
                if (byteCount > interceptCount)
                {
                    break;
                }
                sb.Append(strArray[i]);
            }
            // An empty array, or a limit smaller than the first element's width, gives an empty
            // string.
            if (sb.Length > 0)
            {
                return sb.ToString();
            }
            return string.Empty;
        }

        /// <summary>
        /// 字符串校验（忽略大小写）
        /// </summary>
        /// <param name="strFirst">初始字符串</param>
        /// <param name="strSend">比对字符串</param>
        /// <returns></returns>
        public static bool CheckString(this object strFirst, object strSend)
        {
            // Null and DBNull become empty before comparing, so null matches "  " and " abc"
            // matches "ABC".
            if (TryStr(strFirst).Trim().ToUpper() == TryStr(strSend).Trim().ToUpper())
                return true;
            return false;
        }

        /// <summary>
        /// 截取字符串 
        /// </summary>
        /// <param name="str">原始字符串</param>
        /// <param name="interceptCount">截取字符个数</param>
        /// <returns></returns>        
        public static string SubChar(this string str, int interceptCount)
        {
            // Defaults to trimming both ends before cutting.
            return SubChar(str, interceptCount, true);
        }


        /// <summary>        
        /// 截取字符串
        /// </summary>
        /// <param name="str">原始字符串</param>
        /// <param name="interceptCount">截取字符个数</param>
        /// <param name="beginTrim">字符串头部是否截取空格</param>
        /// <returns></returns>
        public static string SubChar(this string str, int interceptCount, bool beginTrim)
        {
            // Null comes back as null, and whitespace-only text is returned untouched, even with a
            // zero limit.
            if (str == null)
            {
                return null;
            }
            if (str.Trim() == string.Empty)
            {
                return str;
            }
            if (interceptCount <= 0)
            {
                return string.Empty;
            }
            // With beginTrim false, leading spaces stay and count toward the byte width.
            if (beginTrim)
            {
                str = str.Trim();
            }
            else
            {
                str = str.TrimEnd();
            }
            string[] strarray = new string[str.Length];
            strarray = toStringArray(str);
            if (strarray.Length == 0)
            {
                return string.Empty;
            }
            return SubChar(strarray, interceptCount);
        }

        /// <summary>
        /// 替换字符尾部（保证替换尾部到同样的长度）
        /// </summary>
        /// <param name="str">原始字符串</param>
        /// <param name="strReplace">替换字符</param>
        /// <returns></returns>
        public static string ReplaceEndChar(string str, string strReplace)
        {
            try
            {
                // Null gives an empty string; an empty replacement returns str unchanged.
                if (str == null)
                {
                    return string.Empty;
                }
                if (string.IsNullOrEmpty(strReplace))
                {
                    return str;
                }
                int replaceLen = Encoding.Default.GetByteCount(strReplace);
                if (replaceLen <= 0)
                {
                    return str;
                }
                string[] strarray = toStringArray(str);
                if (strarray.Length == 0)
                {
                    return string.Empty;
                }
                // Keeps the leading part whose encoded width fits within the total width minus the
                // replacement's width, then appends the replacement. Example: "abcdef" with "**"
                // keeps 4 bytes, "abcd", and returns "abcd**". When str is no wider than the
                // replacement, it is returned unchanged.
                if (Encoding.Default.GetByteCount(str) > replaceLen)
                {
                    return SubChar(strarray, Encoding.Default.GetByteCount(str) - replaceLen) + strReplace;
                }
            }
            catch
            {
 
            }
            // Any exception inside the try also lands here and returns the original text.
            return str;
        }

        /// <summary>
        /// 取得空字符串
        /// </summary>
        /// <param name="emptyLen">字符长度</param>
        /// <returns></returns>
        public static string GetEmptyStr(int emptyLen)
        {
            string strRet = string.Empty;
            try
            {
                // Zero or negative lengths give an empty string.
                if (emptyLen <= 0)
                {
                    return strRet;
                }
                for (int i = 0; i < emptyLen; i++)
                {
                    strRet += " ";
                }
            }
            catch
            {

            }
            return strRet;
        }

        /// <summary>
        /// 根据长度获得字符串列表
        /// </summary>
        /// <param name="str">原始字符串</param>
        /// <param name="len">截取字节长度</param>
        /// <returns></returns>
        public static List<string> GetCEStringList(string str, int len)
        {
            List<string> strList = new List<string>();
            string curStr = string.Empty;
            // Encoding.Default measures the remaining text to decide whether another cut is
            // needed. The inner loop, by contrast, counts code units above 255 as two bytes.
            int strByteLen = Encoding.Default.GetByteCount(str);
            int strCharLen = str.Length;
            int curLen = 0;
            int curChars = 0;
            // An empty input gives null, not an empty list.
            if (strCharLen == 0)
            {
                return null;
            }
            while (str.Length > 0)
            {
                if (strByteLen > len)
                {
                    // Scans until the running width either passes len, leaving curChars at the
                    // last whole character that fits, or hits len exactly, which takes the current
                    // character too. Example with len 3 on "AB中文", if the default encoding gives
                    // each Chinese character two bytes: "AB" fits and 中 overflows, so the pieces
                    // are "AB", "中", then "文".
                    for (int i = 0; i < strCharLen; i++)
                    {
                        if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                            curLen += 2;
                        else
                            curLen += 1;

                        if (curLen > len)
                        {
                            curChars = i;
                            break;
                        }
                        else if (curLen == len)
                        {
                            curChars = i + 1;
                            break;
                        }
                    }
                    // If len is below 2 and the first character is double-byte, curChars stays 0,
                    // so that character is taken alone as one piece.
                    if (curChars >= 0)
                    {
                        if (curChars == 0)
                            curChars = 1;
                        curStr = str.Substring(0, curChars);
                        // The remainder is measured again and the counters reset, so the next pass
                        // starts from its first character.
                        str = str.Substring(curChars);
                        strByteLen = Encoding.Default.GetByteCount(str);
                        strCharLen = str.Length;
                        curChars = 0;
                        curLen = 0;
                        strList.Add(curStr);
                    }
                }
                else
                {
                    // The tail that fits within len becomes the last piece and empties str, which
                    // ends the loop.
                    strList.Add(str);
                    str = "";
                }
            }
            return strList;
        }

        /// <summary>
        /// 根据长度获得一个字符串
        /// </summary>
        /// <param name="str">原始字符串</param>
        /// <param name="len">截取字节长度</param>
        /// <returns></returns>
        public static string GetCEString(string str, int len)
        {
            string ret = string.Empty;
            // Same width rule as GetCEStringList, but returns only the first piece.
            int strByteLen = Encoding.Default.GetByteCount(str);
            int strCharLen = str.Length;
            int curLen = 0;
            int curChars = 0;
            if (strByteLen > len)
            {
                for (int i = 0; i < strCharLen; i++)
                {
                    if (Convert.ToInt32(str.ToCharArray()[i]) > 255)
                        curLen += 2;
                    else
                        curLen += 1;

                    if (curLen > len)
                    {
                        curChars = i;
                        break;
                    }
                    else if (curLen == len)
                    {
                        curChars = i + 1;
                        break;
                    }
                }
                // curChars stays 0 when the first character already exceeds len, which gives an
                // empty string. For example, "中文" with len 1 returns "" if the default encoding
                // counts it as wider than 1. Text whose default-encoded width fits within len is
                // returned whole.
                if (curChars >= 0)
                {
                    ret = str.Substring(0, curChars);
                }
            }
            else
            {
                ret = str;
            }
            return ret;
        }

        /// <summary>
        /// 替换特殊字符串
        /// </summary>
        /// <param name="param">特殊字符串</param>
        /// <returns>已经替换过的字符串</returns>
        public static string ReplaceSpecialStr(string param)
        {
            try
            {
                // Keeps only ASCII letters and digits, testing one character at a time. Example:
                // "A-1 b" gives "A1b".
                string sPattern = @"^[a-zA-Z0-9]+$";
                string strRet = string.Empty;
                string strorg = param;
                for (int i = 0; i < strorg.Length; i++)
                {
                    Match match = Regex.Match(strorg.Substring(i, 1), sPattern);
                    if (match.Success)
                    {
                        strRet += strorg.Substring(i, 1);
                    }
                }
                return strRet;
            }
            catch (Exception)
            {
                // A null param makes the loop throw, and the catch returns it unchanged, as null.
                return param;
            }
        }

        /// <summary>
        /// 转换日期格式
        /// </summary>
        /// <param name="dayOfWeek">日期</param>
        /// <returns></returns>
        public static string ConvertDayOfWeek(DayOfWeek dayOfWeek)
        {
            // Numbers the days 1 to 7 starting from Sunday; "0" is returned only for a value
            // outside the enum.
            switch (dayOfWeek)
            {
                case DayOfWeek.Sunday:
                    return "1";
                case DayOfWeek.Monday:
                    return "2";
                case DayOfWeek.Tuesday:
                    return "3";
                case DayOfWeek.Wednesday:
                    return "4";
                case DayOfWeek.Thursday:
                    return "5";
                case DayOfWeek.Friday:
                    return "6";
                case DayOfWeek.Saturday:
                    return "7";
                default:
                    return "0";
            }
        }

        /// <summary>
        /// 全角字符转半角字符
        /// </summary>
        /// <param name="input">全角字符字符串</param>
        /// <returns>半角字符字符串</returns>
        public static string ToDBC(string input)
        {
            char[] c = input.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // 12288 is the ideographic space (U+3000), which is mapped to an ordinary space.
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                // 65281 to 65374 are the full-width forms of ASCII 33 to 126, and subtracting
                // 65248 gives the half-width character. For example, full-width '１' (65297)
                // becomes '1' (49).
                if (c[i] > 65280 && c[i] < 65375)
                {
                    c[i] = (char)(c[i] - 65248);
                }
            }
            return new string(c);
        }

        /// <summary>
        /// 金额大写
        /// </summary>
        /// <param name="LowerMoney">数值</param>
        public static string MoneyToChinese(string LowerMoney)
        {
            string functionReturnValue = null;
            bool IsNegative = false; // 是否是负数
            // Requires non-empty text: Substring throws on an empty string, and double.Parse
            // throws on text that is not a number.
            if (LowerMoney.Trim().Substring(0, 1) == "-")
            {
                // 是负数则先转为正数
                LowerMoney = LowerMoney.Trim().Remove(0, 1);
                IsNegative = true;
            }
            string strLower = null;
            string strUpart = null;
            string strUpper = null;
            int iTemp = 0;
            // 保留两位小数 123.489→123.49　　123.4→123.4
            LowerMoney = Math.Round(double.Parse(LowerMoney), 2).ToString();
            // Pads to exactly two decimals so each position has a fixed meaning: 105.5 becomes
            // "105.50" and 105 becomes "105.00".
            if (LowerMoney.IndexOf(".") > 0)
            {
                if (LowerMoney.IndexOf(".") == LowerMoney.Length - 2)
                {
                    LowerMoney = LowerMoney + "0";
                }
            }
            else
            {
                LowerMoney = LowerMoney + ".00";
            }
            strLower = LowerMoney;
            iTemp = 1;
            strUpper = "";
            // Walks the characters from the right. Position 1 is fen, 2 is jiao, 3 is the decimal
            // point (which yields 圆), 4 is the units digit with no suffix, and positions 5 onward
            // add 拾, 佰, 仟, 万 and so on. "105.50" builds 壹佰零拾伍圆伍角零分.
            while (iTemp <= strLower.Length)
            {
                switch (strLower.Substring(strLower.Length - iTemp, 1))
                {
                    case ".":
                        strUpart = "圆";
                        break;
                    case "0":
                        strUpart = "零";
                        break;
                    case "1":
                        strUpart = "壹";
                        break;
                    case "2":
                        strUpart = "贰";
                        break;
                    case "3":
                        strUpart = "叁";
                        break;
                    case "4":
                        strUpart = "肆";
                        break;
                    case "5":
                        strUpart = "伍";
                        break;
                    case "6":
                        strUpart = "陆";
                        break;
                    case "7":
                        strUpart = "柒";
                        break;
                    case "8":
                        strUpart = "捌";
                        break;
                    case "9":
                        strUpart = "玖";
                        break;
                }

                switch (iTemp)
                {
                    case 1:
                        strUpart = strUpart + "分";
                        break;
                    case 2:
                        strUpart = strUpart + "角";
                        break;
                    case 3:
                        strUpart = (strUpart ?? "");
                        break;
                    case 4:
                        strUpart = (strUpart ?? "");
                        break;
                    case 5:
                        strUpart = strUpart + "拾";
                        break;
                    case 6:
                        strUpart = strUpart + "佰";
                        break;
                    case 7:
                        strUpart = strUpart + "仟";
                        break;
                    case 8:
                        strUpart = strUpart + "万";
                        break;
                    case 9:
                        strUpart = strUpart + "拾";
                        break;
                    case 10:
                        strUpart = strUpart + "佰";
                        break;
                    case 11:
                        strUpart = strUpart + "仟";
                        break;
                    case 12:
                        strUpart = strUpart + "亿";
                        break;
                    case 13:
                        strUpart = strUpart + "拾";
                        break;
                    case 14:
                        strUpart = strUpart + "佰";
                        break;
                    case 15:
                        strUpart = strUpart + "仟";
                        break;
                    case 16:
                        strUpart = strUpart + "万";
                        break;
                    // Digits beyond position 16 get no unit.
                    default:
                        strUpart = (strUpart ?? "");
                        break;
                }

                strUpper = strUpart + strUpper;
                iTemp = iTemp + 1;
            }

            // The replacements run in order, and each depends on the ones before it. Unit-bearing
            // zeros collapse to a single 零, a zero fen (or zero jiao and fen) becomes 整, and zeros
            // before 亿, 万 and 圆 are dropped. Continuing the example, 壹佰零拾伍圆伍角零分 ends as 壹佰零伍圆伍角整.
            strUpper = strUpper.Replace("零拾", "零");
            strUpper = strUpper.Replace("零佰", "零");
            strUpper = strUpper.Replace("零仟", "零");
            strUpper = strUpper.Replace("零零零", "零");
            strUpper = strUpper.Replace("零零", "零");
            strUpper = strUpper.Replace("零角零分", "整");
            strUpper = strUpper.Replace("零分", "整");
            strUpper = strUpper.Replace("零角", "零");
            strUpper = strUpper.Replace("零亿零万零圆", "亿圆");
            strUpper = strUpper.Replace("亿零万零圆", "亿圆");
            strUpper = strUpper.Replace("零亿零万", "亿");
            strUpper = strUpper.Replace("零万零圆", "万圆");
            strUpper = strUpper.Replace("零亿", "亿");
            strUpper = strUpper.Replace("零万", "万");
            strUpper = strUpper.Replace("零圆", "圆");
            strUpper = strUpper.Replace("零零", "零");

            // 对壹圆以下的金额的处理
            if (strUpper.Substring(0, 1) == "圆")
            {
                strUpper = strUpper.Substring(1, strUpper.Length - 1);
            }
            if (strUpper.Substring(0, 1) == "零")
            {
                strUpper = strUpper.Substring(1, strUpper.Length - 1);
            }
            if (strUpper.Substring(0, 1) == "角")
            {
                strUpper = strUpper.Substring(1, strUpper.Length - 1);
            }
            if (strUpper.Substring(0, 1) == "分")
            {
                strUpper = strUpper.Substring(1, strUpper.Length - 1);
            }
            if (strUpper.Substring(0, 1) == "整")
            {
                // A zero amount has been reduced to 整 by this point and is rewritten as 零圆整.
                strUpper = "零圆整";
            }
            functionReturnValue = strUpper;

            if (IsNegative == true)
            {
                // The sign stripped at the start comes back as a 负 prefix.
                return "负" + functionReturnValue;
            }
            else
            {
                return functionReturnValue;
            }

        }
    }

}
