using System;
using System.Reflection;
using System.Text;

namespace AutoPosProAPIImpl.Common
{
    /// <summary>
    /// Receipt text helpers (widths in bytes of Encoding.Default, as PosPrint counts them) and the
    /// copy between the plug-in's rows and the AutoPosAPI sale/pay flows.
    /// </summary>
    public static class Gfunc
    {
        /// <summary>
        /// Pads the text to len bytes (left, right or centered), or cuts it to len bytes when longer.
        /// </summary>
        public static string PrintStrAlign(string str, int len, TextAlign align)
        {
            str = str ?? string.Empty;
            if (len <= 0)
            {
                return string.Empty;
            }
            int width = Encoding.Default.GetByteCount(str);
            if (width >= len)
            {
                return GetSubString(str, 0, len);
            }
            int pad = len - width;
            switch (align)
            {
                case TextAlign.Right:
                    return new string(' ', pad) + str;
                case TextAlign.Center:
                    return new string(' ', pad / 2) + str + new string(' ', pad - pad / 2);
                default:
                    return str + new string(' ', pad);
            }
        }

        /// <summary>
        /// The part of str from byte start that fits in len bytes; a character is never split.
        /// </summary>
        public static string GetSubString(string str, int start, int len)
        {
            if (string.IsNullOrEmpty(str) || len <= 0)
            {
                return string.Empty;
            }
            StringBuilder sb = new StringBuilder();
            int pos = 0;
            int taken = 0;
            foreach (char c in str)
            {
                int w = Encoding.Default.GetByteCount(c.ToString());
                if (pos < start)
                {
                    pos += w;
                    continue;
                }
                if (taken + w > len)
                {
                    break;
                }
                sb.Append(c);
                taken += w;
            }
            return sb.ToString();
        }

        /// <summary>
        /// Copies every readable property of src to the writable property of dst with the same
        /// name and type.
        /// </summary>
        public static void MapperSalePayData<TDst, TSrc>(TSrc src, ref TDst dst)
        {
            if (src == null || dst == null)
            {
                return;
            }
            foreach (PropertyInfo sp in typeof(TSrc).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                PropertyInfo dp = typeof(TDst).GetProperty(sp.Name, BindingFlags.Public | BindingFlags.Instance);
                if (dp == null || !sp.CanRead || !dp.CanWrite || dp.PropertyType != sp.PropertyType)
                {
                    continue;
                }
                dp.SetValue(dst, sp.GetValue(src, null), null);
            }
        }

        /// <summary>
        /// The receipt number of the sale in progress.
        /// </summary>
        public static string GetFlowNo()
        {
            return RetailGlobal.FlowNo ?? string.Empty;
        }
    }
}
