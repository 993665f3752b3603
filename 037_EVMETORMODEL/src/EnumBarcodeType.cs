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
        ItemNoAndPriceQty = 4,

        /// <summary>
        /// 金额码（生鲜金额条码）
        /// </summary>
        AmountCode = 5,
        /// <summary>
        /// 金额条码
        /// </summary>
        Amt = 6,
        /// <summary>
        /// 包装码
        /// </summary>
        PackageCode = 7,
        /// <summary>
        /// 数量条码
        /// </summary>
        Quantity = 8,
        /// <summary>
        /// 内码（不参与促销）
        /// </summary>
        Secret = 9,
        /// <summary>
        /// 称重条码
        /// </summary>
        Weight = 10
    }
}
