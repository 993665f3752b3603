using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// The new() constraint lets implementations create a TMasterDTO. Save and approve return one
    /// in a typed ResponseDto, while delete returns an untyped ResponseDto. All three take only a
    /// BusinessContext, so their inputs must travel in the context.
    /// </summary>
    public interface IBaseSheetAppService<TMasterDTO> where TMasterDTO : IBaseSheetMasterDTO, new()
    {
        /// <summary>
        /// 保存单据
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        ResponseDto<TMasterDTO> SaveSheet(BusinessContext context);

        /// <summary>
        /// 删除单据
        /// </summary>
        /// <returns></returns>
        ResponseDto DeleteSheet(BusinessContext context);

        /// <summary>
        /// 审核单据
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        ResponseDto<TMasterDTO> ApproveSheet(BusinessContext context);
    }
}
