namespace Jalvino.eShop.TaskOutLib.Dto.Order
{
    /// <summary>
    /// 退款商品
    /// </summary>
    public class TakeawayOrderRefundProduct
    {
        /// <summary>
        /// 商品Id
        /// </summary>
        public string pid { get; set; }

        /// <summary>
        /// 子Id
        /// </summary>
        public string subPid { get; set; }

        /// <summary>
        /// skuId
        /// </summary>
        public string skuId { get; set; }

        /// <summary>
        /// Has no summary, unlike the fields around it. It pairs with subPid in the same way skuId
        /// pairs with pid.
        /// </summary>
        public string subSkuId { get; set; }

        /// <summary>
        /// 商品名称
        /// </summary>
        public string pname { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        public float price { get; set; }

        /// <summary>
        ///  餐盒数量
        /// </summary>
        public decimal box_num { get; set; }

        /// <summary>
        /// 餐盒单价
        /// </summary>
        public decimal box_price { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        public float refundPrice { get; set; }

        /// <summary>
        /// 退款数量
        /// </summary>
        public float num { get; set; }
    }
}
