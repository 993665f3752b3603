using JalviNo.eShop.BusinessApp.Core.BaseDto;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;
using System.Collections.Generic;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// 查询单据功能接口
    /// </summary>
    /// <typeparam name="TMasterDTO"></typeparam>
    /// <typeparam name="TDetailDTO"></typeparam>
    /// <typeparam name="TOrderDTO"></typeparam>
    public interface IQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO>
        where TMasterDTO : IBaseSheetMasterDTO
        where TDetailDTO : IBaseSheetDetailDTO
    {
        /// <summary>
        /// 获取单据列表
        /// </summary>
        QueryResponseDto<TOrderDTO> GetOrders(BusinessContext context);

        /// <summary>
        /// 获取单据主表
        /// </summary>
        /// <returns></returns>
        ResponseDto<TMasterDTO> GetMaster(string sheet_no, BusinessContext context);

        /// <summary>
        /// 获取单据明细
        /// </summary>
        /// <returns></returns>
        QueryResponseDto<TDetailDTO>  GetDetails(string sheet_no, BusinessContext context);

        /// <summary>
        /// 获取页面明细
        /// </summary>
        /// <param name="sheet_no"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        QueryResponseDto<TDetailDTO> GetPageDetails(string sheet_no, BusinessContext context);

        /// <summary>
        /// 获取多个主表
        /// </summary>
        /// <param name="sheet_no"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        QueryResponseDto<TMasterDTO> GetMutiMasters(List<string> sheet_no, BusinessContext context);

        /// <summary>
        /// 获取多个明细
        /// </summary>
        /// <param name="sheetNo"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        QueryResponseDto<TDetailDTO> GetMutiDetails(List<string> sheetNo, BusinessContext context);
        
        /// <summary>
        /// Builds the footer rows from the details already loaded, so it should be called after
        /// GetDetails or GetPageDetails.
        /// </summary>
        List<TDetailDTO> GetFooterDTO(List<TDetailDTO> details, BusinessContext context);

        /// <summary>
        /// 获取配置
        /// </summary>
        /// <returns></returns>
        SheetSettingDto GetSheetConfig();
    }
}
