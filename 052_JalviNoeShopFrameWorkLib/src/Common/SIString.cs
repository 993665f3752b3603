using System;

namespace JalviNo.eShop.FrameWorkLib.Common
{
    /// <summary>
    /// Converts values read from the database or a request (object, DBNull, null) to plain types.
    /// </summary>
    public static class SIString
    {
        public static int TryInt(object obj, int defaultValue = 0)
        {
            if (obj == null || obj == DBNull.Value || Equals(obj, string.Empty))
                return defaultValue;
            int i;
            return int.TryParse(obj.ToString(), out i) ? i : defaultValue;
        }

        public static string TryStr(object obj, string defaultValue = "")
        {
            if (obj == null || obj == DBNull.Value)
                return defaultValue;
            return obj.ToString();
        }

        public static decimal TryDec(object obj, decimal defaultValue = 0m)
        {
            if (obj == null || obj == DBNull.Value || Equals(obj, string.Empty))
                return defaultValue;
            decimal d;
            return decimal.TryParse(obj.ToString(), out d) ? d : defaultValue;
        }

        public static DateTime TryDateTime(object obj, DateTime defaultValue)
        {
            if (obj == null || obj == DBNull.Value || Equals(obj, string.Empty))
                return defaultValue;
            if (obj is DateTime dt)
                return dt;
            DateTime d;
            return DateTime.TryParse(obj.ToString(), out d) ? d : defaultValue;
        }
    }
}
