using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.SheetContract.Provider;
using JalviNo.eShop.BusinessApp.ServiceBase;
using System.Collections.Generic;
using System.Data;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// 商品信息选择功能接口
    /// </summary>
    /// <typeparam name="TItemDTO"></typeparam>
    public interface IItemInfoProvider<TItemDTO>
        where TItemDTO : BaseItemDTO
    {
        /// <summary>
        /// 补充价格信息
        /// </summary>
        /// <param name="context"></param>
        /// <param name="item"></param>
        /// <param name="stockNo"></param>
        void CompletePriceInfo(BusinessContext context, InnerItemInfo item, string stockNo);

        /// <summary>
        /// 刷新价格
        /// </summary>
        /// <returns></returns>
        List<TItemDTO> RefleshItemDto(BusinessContext context, List<TItemDTO> item);

        /// <summary>
        /// 获取商品条件
        /// </summary>
        /// <returns></returns>
        IItemQueryCreator GetItemQueryCreator(BusinessContext context);

        /// <summary>
        /// 补充导入商品信息
        /// </summary>
        /// <param name="context"></param>
        /// <param name="Item"></param>
        /// <param name="columnMaps"></param>
        /// <param name="importData"></param>
        void CompleteImportItemInfo(BusinessContext context, TItemDTO Item, List<ImportColumnMap> columnMaps, DataRow importData);
    }
}
