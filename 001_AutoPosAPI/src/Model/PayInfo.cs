using System;

namespace AutoPosAPI.Model
{
    /// <summary>
    /// One payment made against the current sale.
    /// </summary>
    [Serializable]
    public class PayInfo
    {
        /// <summary>
        /// 支付方式编码
        /// ZFB 支付宝
        /// WXP 微信
        /// KZ 科之支付
        /// CRD 银联POS
        /// SZF 深圳付
        /// SWX 商户微信扫码
        /// SUP 商户银联扫码
        /// SAV 银之杰
        /// DTP 单据收回
        /// FENSANEX 智能卡
        /// OCT 无表会员卡
        /// </summary>
        public PayCode PayCode { set; get; }
        /// <summary>
        /// 支付方式编码，调试用
        /// </summary>
        public string PayWay { set; get; }

        /// <summary>
        /// 支付金额
        /// </summary>
        private decimal _realPayAmt = 0.00M;
        public decimal RealPayAmt
        {
            set { this._realPayAmt = value; }
            get { return this._realPayAmt; }
        }

        /// <summary>
        /// 支付交易单号
        /// </summary>
        public string TradeNo { set; get; }

        /// <summary>
        /// 卡号
        /// </summary>
        public string CardNo { set; get; }
        /// <summary>
        /// 支付名称，调试用
        /// </summary>
        public string PayName { set; get; }
    }
}
