/*
 * Turns a scanned item number into one sheet detail line. It asks the item query service for an
 * exact match limited to one row, has the detail provider build detail lines from the items found,
 * and returns the first line with the scanned quantity. It returns 1 on success. It returns 0 when
 * no item is found, and then msg is set and the detail is the default value.
 */
using System.Linq;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.ServiceBase;

namespace JalviNo.eShop.BusinessApp.BaseSheet
{
    /// <summary>
    /// 默认扫码服务
    /// </summary>
    public class DefaultScanService<TDetailDTO, TItemDTO> : ItemBase<TItemDTO>, IScanService<TDetailDTO, TItemDTO>
        where TDetailDTO : IBaseBusinessDetailDTO, new() where TItemDTO : BaseItemDTO
    {
        private ISheetDetailProvider<TDetailDTO, TItemDTO> detailCreator;
        private IItemInfoProvider<TItemDTO> ItemProvider;
        private IQueryItemInfoService<TItemDTO> QueryItemInfoService;
        public DefaultScanService(ISheetDetailProvider<TDetailDTO, TItemDTO> creator, IItemInfoProvider<TItemDTO> itemProvider, IQueryItemInfoService<TItemDTO> queryItemInfoService)
        {
            detailCreator = creator;
            ItemProvider = itemProvider;
            QueryItemInfoService = queryItemInfoService;
        }
        public int GetScanDetail(BusinessContext context, string item_no, decimal? qty, out TDetailDTO detailDTO, ref string msg)
        {
            // Both keys carry item_no, and pageSize is set to 1 on the shared context, so these
            // changes remain on the context after the call.
            context.SaveAdd("itemNo", item_no);
            context.SaveAdd("isItemExactMatch", item_no);
            context.Page.pageSize = 1;
            var items = QueryItemInfoService.LoadSelectItems(context, context.CurrentStockNo);
            if (items.Count == 0)
            {
                msg = "找不到商品.";
                detailDTO = default(TDetailDTO);
                return 0;
            }
            var details = detailCreator.CreateDetails(context, items);
            detailDTO = details.First();
            detailDTO.real_qty = qty;
            return 1;
        }
    }
}
