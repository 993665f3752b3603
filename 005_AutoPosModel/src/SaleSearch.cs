namespace AutoPosModel
{
    /// <summary>
    /// 搜索商品信息。
    /// </summary>
    public class SaleSearch
    {
        /// <summary>
        /// 货号。
        /// </summary>
        public string Code { get; set; }
        /// <summary>
        /// 数量。
        /// </summary>
        public decimal Qty { get; set; }
        /// <summary>
        /// 输入价格。
        /// </summary>
        public decimal InputPrice { get; set; }
    }
}
