using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.ServiceBase;
using System.Collections.Generic;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// Item lookup for sheets. TItemDTO must derive from BaseItemDTO.
    /// </summary>
    public interface IQueryItemInfoService<TItemDTO>
        where TItemDTO :  BaseItemDTO
    {
        /// <summary>
        /// 查询商品编号
        /// </summary>
        /// <output type="string"></output>
        string GetItemNoByMultiNo(string multi_no);

        /// <summary>
        /// stockNo scopes the selection to one stock location.
        /// </summary>
        List<TItemDTO> LoadSelectItems(BusinessContext context, string stockNo);

        /// <summary>
        /// 获取商品信息
        /// </summary>
        /// <param name="context"></param>
        /// <param name="stockNo"></param>
        /// <param name="itemDTO"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        int GetItems(BusinessContext context, string stockNo, out TItemDTO itemDTO, ref string msg);

        /// <summary>
        /// 校验商品编号是否为生鲜码
        /// </summary>
        /// <param name="context"></param>
        /// <param name="msg"></param>
        /// <returns></returns>
        bool ValidateItemNoIsOrNotFreshNo(BusinessContext context, ref string msg);
    }
}
