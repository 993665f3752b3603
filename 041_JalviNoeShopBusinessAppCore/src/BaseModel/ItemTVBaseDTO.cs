namespace JalviNo.eShop.BusinessApp.Core.BaseModel
{
    /// <summary>
    /// Unlike nullable price fields elsewhere, these are plain decimals: an unset value is 0, never
    /// null.
    /// </summary>
    public class ItemTVBaseDTO: BaseItemDTO
    {
        /// <summary>
        /// 会员价1
        /// </summary>

        public decimal vip_price { get; set; }

        /// <summary>
        /// 会员价2
        /// </summary>

        public decimal vip_price2 { get; set; }

        /// <summary>
        /// 会员价3
        /// </summary>

        public decimal vip_price3 { get; set; }

        /// <summary>
        /// 会员价4
        /// </summary>

        public decimal vip_price4 { get; set; }

        /// <summary>
        /// 会员价5
        /// </summary>

        public decimal vip_price5 { get; set; }
    }
}
