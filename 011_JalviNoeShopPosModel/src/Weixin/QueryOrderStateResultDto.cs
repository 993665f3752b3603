namespace JalviNo.eShop.PosModel.Weixin
{
    /// <summary>
    /// 查询订单状态返回值bean
    /// </summary>
    public class QueryOrderStateResultDto
    {
        /// <summary>
        /// 交易状态(REFUND 退货，SUCCESS 成功,NOTPAY 未支付)
        /// </summary>
        public string Status { get; set; }
        /// <summary>
        /// 退款状态(SUCCESS-退款成功)
        /// </summary>
        public string refundStatus { get; set; }
    }
}
