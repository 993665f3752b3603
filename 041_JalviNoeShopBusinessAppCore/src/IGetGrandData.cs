namespace JalviNo.eShop.BusinessApp.Core
{
    /// <summary>
    /// Names are used as they stand. iten_clsno1 differs in spelling from item_clsno2, and
    /// implementations have to match it exactly.
    /// </summary>
    public interface IGetGrandData
    {
        /// <summary>
        /// 大类
        /// </summary>
        string iten_clsno1 { get; set; }
        /// <summary>
        /// 中类
        /// </summary>
        string item_clsno2 { get; set; }
        /// <summary>
        /// 品牌
        /// </summary>
        string item_brand { get; set; }
        string item_brand1 { get; set; }
        string item_brand2 { get; set; }

    }
}
