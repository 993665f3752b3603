namespace EVMETOR.MODEL
{
    /// <summary>
    /// 条码内码
    /// </summary>
    public enum EnumBarcodeType
    {
        /// <summary>
        /// 商品编号和金额
        /// </summary>
        ItemNOAndAmt = 1,
        /// <summary>
        /// 商品编号和数量
        /// </summary>
        ItemNOAndQty = 2,
        /// <summary>
        /// 商品编号和金额数量 
        /// </summary>
        ItemNOAndAmtQty = 3,

        /// <summary>
        /// 商品编号和金额数量进位定位
        /// </summary>
        ItemNoAndPriceQty = 4
    }
}
