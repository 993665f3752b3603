namespace JalviNo.eShop.BusinessApp.Core.SheetContract.Provider
{
    /// <summary>
    /// 商品查询创建器
    /// </summary>
    public interface IItemQueryCreator
    {
        /// <summary>
        /// 添加商品过滤条件
        /// </summary>
        /// <param name="itemWhere"></param>
        void AddItemFilter(string itemWhere);
        /// <summary>
        /// 添加多价格过滤条件
        /// </summary>
        /// <param name="where"></param>
        void AddBranchPriceFilter(string where);
        /// <summary>
        /// 添加库存过滤条件
        /// </summary>
        /// <param name="where"></param>
        void AddItemStockFilter(string where);
    }
}
