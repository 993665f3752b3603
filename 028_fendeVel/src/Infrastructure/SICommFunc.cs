namespace fendeVel.Infrastructure
{
    public static class SICommFunc
    {
        /// <summary>
        /// "true"/"1"/"是"/"yes"（不区分大小写）为 true，其余为 false
        /// </summary>
        public static bool ConverToBoolean(string value)
        {
            // null is treated as empty, so it gives false. ToLower follows the current culture.
            string v = (value ?? "").Trim().ToLower();
            return v == "true" || v == "1" || v == "是" || v == "yes";
        }

        /// <summary>
        /// 无法转换时为 0
        /// </summary>
        public static decimal ConverToDecimal(string value)
        {
            decimal d;
            // TryParse uses the current culture, so the decimal separator depends on the locale.
            // null, blank or bad text gives 0.
            return decimal.TryParse((value ?? "").Trim(), out d) ? d : 0m;
        }
    }
}
