namespace PubPromotionFunc.Commen
{
    /// <summary>
    /// 全局常量
    /// </summary>
    public static class GlobalConst
    {
        /// <summary>
        /// 赠品标识：是赠品
        /// </summary>
        public const string Str_GiftFlag_1 = "1";

        /// <summary>
        /// 销售方式：赠送
        /// </summary>
        public const char Str_SellWay_C = 'C';
    }

    /// <summary>
    /// 特殊价格标识（拆零）
    /// </summary>
    public enum SpecialFlag
    {
        PD,
        PC
    }
}
