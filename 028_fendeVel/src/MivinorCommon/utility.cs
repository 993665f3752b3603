using System;

namespace MivinorCommon
{
    public static class utility
    {
        /// <summary>
        /// 把 value 转成 typeCode 类型；null、DBNull 或无法转换时返回 defValue
        /// </summary>
        public static object GetValidateData(TypeCode typeCode, object value, object defValue)
        {
            // DBNull.Value is a single instance, so a reference comparison is enough.
            if (value == null || value == DBNull.Value) return defValue;
            try
            {
                // Only format, cast and overflow failures map to defValue, e.g. "abc" to Int32.
                // Any other exception propagates.
                return Convert.ChangeType(value, typeCode);
            }
            catch (FormatException)
            {
                return defValue;
            }
            catch (InvalidCastException)
            {
                return defValue;
            }
            catch (OverflowException)
            {
                return defValue;
            }
        }
    }
}
