/*
 * Offers the same two operations, but its detail rows must implement IBaseSheetDetailDTO.
 */
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;
using System.Collections.Generic;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    public interface IQueryVoucherService<TDetailDto> where TDetailDto : IBaseSheetDetailDTO
    {
        /// <summary>
        /// Both methods work only from the context; no sheet number is passed to either.
        /// </summary>
        List<object> QueryVouchorNoList(BusinessContext context);

        /// <summary>
        /// 还原方式生成包含商品信息数据行
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        List<TDetailDto> CreateDetails(BusinessContext context);
    }
}
