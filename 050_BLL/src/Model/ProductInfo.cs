namespace Model
{
    /// <summary>Product codes (as in GlobalVar.AppCode) and names.</summary>
    public class ProductInfo
    {
        /// <summary>
        /// The codes differ in case (eshop5, eBeauty5), so an exact comparison must use them as
        /// written.
        /// </summary>
        public const string ehopESHOP5_DB_Name = "eshop5";
        public const string ehopEBEAUTY5_DB_Name = "eBeauty5";
        public const string ehopEWEIGHT5_DB_Name = "eweight5";
        public const string ehopFS5_DB_Name = "eshopfs5";
        public const string ehopYYT6_DB_Name = "eybaby6";
        public const string ehopYYT6_Product_Name = "婴幼童管理系统6";
        public const string eShopXN6_DB_Name = "eshopxn6";
    }

    public class Constant
    {
        public const string ehop_EBEAUTY5_5_DB_Name = "ebeauty5_5";
        public const string ehop_EBEAUTY5_5_Name = "美丽管家管理系统5.5";
    }
}
