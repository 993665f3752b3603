/*
 * Groups the services that a business sheet relies on: sheet operations including stop, item
 * lookup, Excel import, printing, barcode queries, branch queries, reference queries and scanning.
 * Each service is a read-only property. The generic parameters tie the detail DTO to the import
 * and scan services, and the item DTO to item lookup and scanning.
 */
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// The new() constraints on TMasterDTO and TDetailDTO are required here because the
    /// BusinessSheetSerivce and ScanService property types demand them.
    /// </summary>
    public interface IBusinessSheetService<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO, TMaster, TDetail> : ISheetService<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail>
        where TMasterDTO : IBaseBusinessMasterDTO, new()
        where TDetailDTO : IBaseBusinessDetailDTO, new()
        where TItemDTO : BaseItemDTO
        where TMaster : IBaseBusinessMaster, new()
        where TDetail : IBaseBusinessDetail
    {
        /// <summary>
        /// 单据操作服务
        /// </summary>
        IBaseBusinessAppService<TMasterDTO, TDetailDTO> BusinessSheetSerivce { get; }

        /// <summary>
        /// 商品信息服务
        /// </summary>
        IQueryItemInfoService<TItemDTO> QueryItemInfoService { get; }

        /// <summary>
        /// excel导入服务
        /// </summary>
        IImportServer<TDetailDTO> ImportService { get; }

        /// <summary>
        /// 打印服务
        /// </summary>
        IPrintSheetService PrintSheetService { get; }

        /// <summary>
        /// 条码查询服务
        /// </summary>
        IQueryBarcodeService QueryBarcodeService { get; }

        /// <summary>
        /// 连锁店查询服务
        /// </summary>
        IQueryBranchService QueryBranchService { get; }

        /// <summary>
        /// 参考信息查询服务
        /// </summary>
        IQueryReferenceInfoService QueryReferenceInfoService { get; }

        /// <summary>
        /// 扫描服务
        /// </summary>
        IScanService<TDetailDTO,TItemDTO>  ScanService { get; }
    }
}
