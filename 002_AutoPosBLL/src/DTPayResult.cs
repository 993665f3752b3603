namespace AutoPosBLL
{
    /// <summary>
    /// 支付结果信息
    /// </summary>
    public class DTPayResult
    {
        /// <summary>
        /// 错误消息
        /// </summary>
        public string ErrMsg { get; set; }

        /// <summary>
        /// 订单编号
        /// </summary>
        public string OrderNo { get; set; }

        /// <summary>
        /// 支付状态
        /// </summary>
        public bool Status { get; set; }
    }
}
