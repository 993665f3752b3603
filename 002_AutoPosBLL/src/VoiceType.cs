namespace AutoPosBLL
{
    /// <summary>
    /// 语音播报类型
    /// </summary>
    public enum VoiceType
    {
        /// <summary>
        /// 商品
        /// </summary>
        Shop,

        /// <summary>
        /// 会员号
        /// </summary>
        VIP,

        /// <summary>
        /// 会员号自助
        /// </summary>
        VIPSELF,

        /// <summary>
        /// 商品自助
        /// </summary>
        ShopSELF,

        /// <summary>
        /// 付款
        /// </summary>
        Finlish,

        /// <summary>
        /// 现金券
        /// </summary>
        SAV,

        /// <summary>
        /// 手机付款(终端收款)
        /// </summary>
        SPAYPA,

        /// <summary>
        /// 手机付款(支付机付款)
        /// </summary>
        SPAYPC,

        /// <summary>
        /// 付款失败
        /// </summary>
        PayFail,

        /// <summary>
        /// 付款成功
        /// </summary>
        PaySuss,
        
        /// <summary>
        /// 重量超出
        /// </summary>
        WeightOver,

        /// <summary>
        /// 重量不足
        /// </summary>
        WeightPoor,

        /// <summary>
        /// 称操作失败
        /// </summary>
        BalanceErr,
        
        /// <summary>
        /// 重量不稳定
        /// </summary>
        Unstabitily,

        /// <summary>
        /// 没找到商品
        /// </summary>
        FindItemFail,

        /// <summary>
        /// 请把要删除的商品从秤上拿走
        /// </summary>
        TakeItem,

        /// <summary>
        /// 秤的重量值偏差过大,请联系管理员
        /// </summary>
        BigDeviation,

        /// <summary>
        /// 对秤进行清灵失败,请联系管理员
        /// </summary>
        MakeZeroFail,
      
        /// <summary>
        /// 扫描提示
        /// </summary>
        ScanItemVider,
        /// <summary>
        /// 终端收款结账提示
        /// </summary>
        FinlishVertical
       

    }

}
