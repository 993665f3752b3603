using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.Core.SheetContract.Provider;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// 单据应用服务 (保存/删除/审核) of a sheet with its detail type.
    /// </summary>
    public interface IBaseSheetAppService<TMasterDTO, TDetailDTO> : IBaseSheetAppService<TMasterDTO>
        where TMasterDTO : IBaseSheetMasterDTO, new()
        where TDetailDTO : IBaseSheetDetailDTO
    {
    }

    /// <summary>
    /// 单据提供器: everything one sheet type supplies to the default services (details, items, the
    /// sheet's SQL and hooks, printing).
    /// </summary>
    public interface IProvider<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO, TMaster, TDetail>
        : ISheetDetailProvider<TDetailDTO, TItemDTO>,
            IItemInfoProvider<TItemDTO>,
            ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail>,
            IOtherProvider<TMasterDTO, TDetailDTO>
        where TMasterDTO : IBaseSheetMasterDTO
        where TDetailDTO : IBaseSheetDetailDTO
        where TItemDTO : BaseItemDTO
        where TMaster : IBaseSheetMaster, new()
        where TDetail : IBaseSheetDetail
    {
    }

    /// <summary>
    /// 营业单据提供器: IProvider with the stop hooks of business sheets.
    /// </summary>
    public interface IBusinessProvider<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO, TMaster, TDetail>
        : IProvider<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO, TMaster, TDetail>,
            IBusinessSheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail>
        where TMasterDTO : IBaseBusinessMasterDTO
        where TDetailDTO : IBaseBusinessDetailDTO, new()
        where TItemDTO : BaseItemDTO
        where TMaster : IBaseBusinessMaster, new()
        where TDetail : IBaseBusinessDetail
    {
    }

    /// <summary>
    /// 简单单据提供器
    /// </summary>
    public interface IProvider<TMasterDTO, TDetailDTO, TOrderDTO>
        : ISheetDetailProvider<TDetailDTO>,
            ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO>
        where TMasterDTO : IBaseSheetMasterDTO
        where TDetailDTO : class, new()
    {
    }
}
