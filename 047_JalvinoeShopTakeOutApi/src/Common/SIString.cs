using System;

namespace Jalvino.eShop.TakeOutApi.Common
{
    /// <summary>
    /// 把从数据库或请求中读取出来的object转为string,int,long
    /// </summary>
    public static class SIString
    {
        public static string TryStr(object obj)
        {
            if (obj == null || obj == DBNull.Value)
                return string.Empty;
            return obj.ToString();
        }

        public static int TryInt(object obj, int defValue)
        {
            int i;
            // Empty strings count as missing. Other text that does not parse also gives defValue.
            if (obj == null || obj == DBNull.Value || Equals(obj, string.Empty))
                return defValue;
            return int.TryParse(obj.ToString(), out i) ? i : defValue;
        }

        public static long TryLong(object obj)
        {
            long l;
            // Missing or unparsable values give 0, so a stored 0 cannot be told from a failure.
            if (obj == null || obj == DBNull.Value || Equals(obj, string.Empty))
                return 0;
            return long.TryParse(obj.ToString(), out l) ? l : 0;
        }
    }
}
