using System;

namespace fendeVel.Infrastructure
{
    /// <summary>
    /// 字符串转换
    /// </summary>
    public static class SIString
    {
        public static decimal TryDec(object obj)
        {
            return TryDec(obj, 0);
        }

        public static decimal TryDec(object obj, decimal decDef)
        {
            decimal flag;
            // null, DBNull and "" return decDef without parsing. Anything else is parsed from
            // ToString(), e.g. the int 12 gives 12m.
            if (obj == null || object.Equals(obj, DBNull.Value) || object.Equals(obj, string.Empty))
                return decDef;
            return decimal.TryParse(obj.ToString(), out flag) ? flag : decDef;
        }
    }
}
