namespace AutoPosAPI.Model
{
    /// <summary>
    /// 支付方式
    /// </summary>
    public enum PayCode
    {
        /// <summary>
        /// 储值卡
        /// </summary>
        SAV = 0,

        /// <summary>
        /// 支付宝
        /// </summary>
        ZFB = 1,

        /// <summary>
        /// 微信支付
        /// </summary>
        WXP = 2,

        /// <summary>
        /// 支付宝扫码
        /// </summary>
        SZF = 3,

        /// <summary>
        /// 微信扫码
        /// </summary>
        SWX = 4,

        /// <summary>
        /// 点升支付
        /// </summary>
        DTP = 5,

        /// <summary>
        /// 优惠券
        /// </summary>
        CRD = 6,

        /// <summary>
        /// 云闪付
        /// </summary>
        SHP = 7,

        /// <summary>
        /// 八月支付
        /// </summary>
        OCT = 8,

        /// <summary>
        /// 知南科技付款码支付
        /// </summary>
        FENSANEX = 9,

        /// <summary>
        /// 核销积分 PayCode枚举数量需要与POSPay的cUID一致
        /// </summary>
        SUP = 10,

        /// <summary>
        /// 科纸支付
        /// </summary>
        GarnoNix = 11
    }
}
