/*
 * Turns one item number and an optional quantity into a single detail row.
 */
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// The int result comes back together with the row as an out value and a message through ref
    /// msg. TDetailDTO needs new() so that a row can be created.
    /// </summary>
    public interface IScanService<TDetailDTO,TItemDTO>
        where TDetailDTO:IBaseBusinessDetailDTO,new()
        where TItemDTO:BaseItemDTO
    {
        /// <summary>
        /// 扫描具体信息
        /// </summary>
        /// <param name="item_no"></param>
        /// <param name="qty"></param>
        /// <param name="detailDTO"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        int GetScanDetail(BusinessContext context, string item_no, decimal? qty, out TDetailDTO detailDTO, ref string msg);
    }
}
