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
        GarnoNix = 11,

        // Names the kiosk logic (002) uses for the codes above.
        FENSANEX_CODE = FENSANEX,
        SHPPAY = SHP,
        UNIONPAY = CRD,
        DTP_CODE = DTP,
        WXP_CODE = WXP,
        ZFB_CODE = ZFB,
        EVMETOR_WX = SWX,
        EVMETOR_ALI = SZF,
        EVMETOR_UNIONPAY = SUP,

        /// <summary>
        /// 微信支付 (back-end pay way WXZ)
        /// </summary>
        WXZ = 12,

        /// <summary>
        /// 其他支付，付款方式与名称由调用方给出
        /// </summary>
        COD = 13,

        /// <summary>
        /// 付款方式与名称由调用方给出
        /// </summary>
        HYY = 14
    }
}
