/*
 * Lists voucher numbers and builds detail rows from a voucher, for any detail class that has a
 * parameterless constructor.
 */
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;
using System.Collections.Generic;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    public interface IQuerySimpleVoucherService<TDetailDto> where TDetailDto : class, new()
    {
        /// <summary>
        /// Returns untyped objects, so callers must know the shape of each entry.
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
