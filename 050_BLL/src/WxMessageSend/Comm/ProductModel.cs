namespace WxMessageSend.Comm
{
    /// <summary>
    /// Static settings shared by the whole process; every reader sees the last value set, and the
    /// class does no checks of its own.
    /// </summary>
    public static class ProductModel
    {
        /// <summary>
        /// 产品类型
        /// </summary>
        public static string ProductName { get; set; }

        /// <summary>
        /// banner型号
        /// </summary>
        public static string ExampleName { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        public static string ProductId { get; set; }

        /// <summary>
        /// 端口
        /// </summary>
        public static string DBPort { get; set; }

        /// <summary>
        /// 数据库名称
        /// </summary>
        public static string DBName { get; set; }

        /// <summary>
        /// 密码
        /// </summary>
        public static string Password { get; set; }

        /// <summary>
        /// 账号
        /// </summary>
        public static string Account { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        public static string Product { get; set; }

        /// <summary>
        /// 客户名称
        /// </summary>
        public static string CustomerName { get; set; }

        /// <summary>
        /// 站点域名
        /// </summary>
        public static string SiteUrl { get; set; }
    }
}
