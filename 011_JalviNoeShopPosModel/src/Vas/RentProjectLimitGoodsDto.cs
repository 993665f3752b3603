namespace JalviNo.eShop.PosModel.Vas
{
    /// <summary>
    /// One restriction on a rental project. code_type says which kind of code code_id holds: "G"
    /// for subclass, "B" for brand, "N" for item.
    /// </summary>
    public class RentProjectLimitGoodsDto
    {
        /// <summary>
        /// 项目编码
        /// </summary>
        public string trans_no { get; set; }

        /// <summary>
        /// 组编码
        /// </summary>
        public string code_id { get; set; }

        /// <summary>
        /// 组编码 G商品小类 B品牌 N商品
        /// </summary>
        public string code_type { get; set; }
    }
}
