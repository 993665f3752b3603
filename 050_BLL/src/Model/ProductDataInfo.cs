namespace Model
{
    /// <summary>The product the service runs for, its database and its send options.</summary>
    public class ProductDataInfo
    {
        /// <summary>product code, e.g. eshop5 (SendMessingBase.InitSettings)</summary>
        public string Product { get; set; }
        /// <summary>licence code of the SMS service</summary>
        public string key { get; set; }
        public string AppCode { get; set; }
        public string AppName { get; set; }
        /// <summary>SQL Server instance</summary>
        public string ExampleName { get; set; }
        public string DBName { get; set; }
        public string Account { get; set; }
        public string Password { get; set; }
        public string SiteUrl { get; set; }
        public string SendType { get; set; } = "0";
        public bool OnlySendWx { get; set; }
        public string Send_flag { get; set; } = "0";
        public string Send_flag_wx { get; set; } = "2";
    }
}
