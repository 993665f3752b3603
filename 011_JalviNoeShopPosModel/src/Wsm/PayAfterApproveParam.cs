namespace JalviNo.eShop.PosModel.Wsm
{
    /// <summary>
    /// Settlement sent after a sheet is approved. tradeNo identifies the payment made through
    /// payWay.
    /// </summary>
    public class PayAfterApproveParam
    {


        /// <summary>
        /// 门店编号
        /// </summary>
        public string branchNo { get; set; }
        /// <summary>
        /// 供应商编号
        /// </summary>
        public string supNo { get; set; }
        /// <summary>
        /// 操作员
        /// </summary>
        public string operId { get; set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string sheetNo { get; set; }
        /// <summary>
        /// 支付方式
        /// </summary>
        public string payWay { get; set; }
        /// <summary>
        /// 支付流水号
        /// </summary>
        public string tradeNo { get; set; }
        /// <summary>
        /// 支付金额
        /// </summary>
        public decimal amount { get; set; }
        /// <summary>
        /// 找零金额
        /// </summary>
        public decimal wipeOutAmt { get; set; }

    }
}
