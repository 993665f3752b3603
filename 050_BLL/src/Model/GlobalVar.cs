namespace Model
{
    /// <summary>
    /// Settings shared by the whole messaging service: the database connection (set by the host
    /// program), the product, and the send options read from the database on each tick.
    /// </summary>
    public class GlobalVar
    {
        // database connection (the host program fills these from its settings)
        public static string ServerName = "";
        public static string DataBase = "";
        public static string DbLogin = "";
        public static string DbPassword = "";

        // product
        public static string AppCode = "";
        public static string AppName = "";

        /// <summary>WxtVersion of the database (GetWxtVersion)</summary>
        public static string Version = "0";
        /// <summary>At or below this database version only the "Draft" jobs run.</summary>
        public static string MinVersion = "0";
        /// <summary>Base address of the monitor service (api/reportdog, api/report).</summary>
        public static string MonitorUrl = "";

        // send options: "0" SMS, "1" WeChat, "2" both
        public static string SendType = "0";
        public static bool OnlySendWx = false;
        public static string Send_flag = "0";
        public static string Send_flag_wx = "2";

        // W-Shop (WeChat) shop and its signing key
        public static string WxShopId = "";
        public static string WxShopPrivateSecretKey = "";
        public static string WxShopPrivateSecretOffset = "";
    }
}
