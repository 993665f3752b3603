using System;

namespace PubShopPos.Common.Gfunc
{
    /// <summary>
    /// Conversions that never throw: null, DBNull, empty and unparsable input give the default.
    /// </summary>
    public static class SIString
    {
        public static string TryStr(object obj, string defStr)
        {
            // Whitespace-only text counts as empty, so "  " gives defStr, and returned text is
            // always trimmed.
            if (obj == null || obj == DBNull.Value || obj.ToString().Trim() == string.Empty)
            {
                return defStr;
            }
            return obj.ToString().Trim();
        }

        public static int TryInt(this object obj)
        {
            int value;
            // Unparsable or out-of-range text gives 0, so "12.5" and "abc" both give 0.
            return int.TryParse(TryStr(obj, string.Empty), out value) ? value : 0;
        }

        public static decimal TryDec(this object obj)
        {
            decimal value;
            return decimal.TryParse(TryStr(obj, string.Empty), out value) ? value : 0;
        }
    }
}
