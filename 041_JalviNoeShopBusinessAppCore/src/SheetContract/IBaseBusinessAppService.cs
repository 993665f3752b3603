using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;
using System.Collections.Generic;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// 基本的单据appservice
    /// </summary>
    /// <typeparam name="TMasterDTO"></typeparam>
    /// <typeparam name="TDetailDTO"></typeparam>
    public interface IBaseBusinessAppService<TMasterDTO, TDetailDTO> : IBaseSheetAppService<TMasterDTO, TDetailDTO>, IBaseSheetAppService<TMasterDTO>
        where TMasterDTO : IBaseSheetMasterDTO, new()
        where TDetailDTO : IBaseSheetDetailDTO
    {
        /// <summary>
        /// 中止单据
        /// </summary>
        /// <returns></returns>
        ResponseDto<TMasterDTO> StopSheet(BusinessContext context, TMasterDTO mstDTO, List<TDetailDTO> detDTOs);

        /// <summary>
        /// 对多个单据进行中止操作
        /// </summary>
        /// <param name="context"></param>
        /// <param name="sheetNoList"></param>
        /// <returns></returns>
        ResponseDto BatchStopSheet(BusinessContext context, List<string> sheetNoList);
    }
}
