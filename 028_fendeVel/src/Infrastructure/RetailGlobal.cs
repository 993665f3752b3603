namespace fendeVel.Infrastructure
{
    /// <summary>
    /// 全局变量：当前门店、产品与打印相关的运行参数
    /// </summary>
    public static class RetailGlobal
    {
        /// <summary>
        /// A static field initializer, so this runs once when the class is first used. Later config
        /// changes are not picked up.
        /// </summary>
        public static string AppName = Gfunc.GetConfigValue("appName", "价格标签");
        public static string BranchNo = "";
        public static string BranchName = "";
        /// <summary>生鲜条码前缀</summary>
        public static string PluFreshNo = "22";
        /// <summary>价格权限，按位：2 零售价，3 批发价，4 会员价（0 否，1 是）</summary>
        public static string Price_grant;
        public static int ProductType;
        public static bool SimpleMode;
        /// <summary>称重小数位数</summary>
        public static int WetDct = 2;
    }
}
