using System;

namespace JALVINO.Mall.Service.Util
{
    public static class UData
    {
        /// <summary>Seconds since 1970-01-01 UTC.</summary>
        public static long GetUnixTimestamp()
        {
            return (long)(DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc)).TotalSeconds;
        }

        /// <summary>The number in the text, or 0.</summary>
        public static long TryParseLong(string value)
        {
            long result;
            long.TryParse(value, out result);
            return result;
        }
    }
}
