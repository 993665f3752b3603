using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using System.Collections.Generic;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// 增加明细接口
    /// </summary>
    /// <typeparam name="TDetailDto"></typeparam>
    /// <typeparam name="TItemDTO"></typeparam>
    public interface ISheetDetailProvider<TDetailDto, TItemDTO>
        where TDetailDto : IBaseSheetDetailDTO
         where TItemDTO : BaseItemDTO
    {
        /// <summary>
        /// 根据商品信息创建当行详情
        /// </summary>
        /// <param name="context"></param>
        /// <param name="item"></param>
        /// <returns></returns>
        List<TDetailDto> CreateDetails(BusinessContext context, List<TItemDTO> item);

        /// <summary>
        /// 还原方式生成包含商品信息数据行
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        List<TDetailDto> CreateVouchorDetails(BusinessContext context);

    }
    /// <summary>
    /// 新单元接口
    /// </summary>
    /// <typeparam name="TDetailDto"></typeparam>
    public interface ISheetDetailProvider<TDetailDto> where TDetailDto :class,new()
    {
        /// <summary>
        /// 还原方式生成包含商品信息数据行
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        List<TDetailDto> CreateVouchorDetails(BusinessContext context);

    }

}
