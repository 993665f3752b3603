namespace Jalvino.eShop.TakeOutApi.Dto
{
    /// <summary>
    /// 菜品对照映射传输对象
    /// </summary>
    public class ItemMappingDto
    {
        /// <summary>
        /// 菜品主键编号
        /// </summary>
        public long Id { get; set; }
        /// <summary>
        /// 外卖平台菜品ID
        /// </summary>
        public string EItemId { get; set; }
        /// <summary>
        /// 外卖平台菜品名称
        /// </summary>
        public string EItemName { get; set; }
        /// <summary>
        /// 外卖平台规格ID
        /// </summary>
        public string ESpecId { get; set; }
        /// <summary>
        /// 外卖平台规格名称
        /// </summary>
        public string ESpecName { get; set; }
        /// <summary>
        /// 自家eshop门店菜品编号
        /// </summary>
        public string item_no { get; set; }
        /// <summary>
        /// 自家eshop门店菜品名称
        /// </summary>
        public string item_name { get; set; }
        /// <summary>
        /// 自家eshop门店菜品规格
        /// </summary>
        public string item_size { get; set; }
        /// <summary>
        /// 自家eshop门店菜品价格
        /// </summary>
        public decimal? sale_price { get; set; }

        /// <summary>
        /// Carries the same SKU UPC field that ItemSku holds. It has no summary, unlike the fields
        /// above.
        /// </summary>
        public string Sku_upc { get; set; }
    }
}
