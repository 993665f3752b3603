using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// 单据常规服务提供
    /// </summary>
    /// <typeparam name="TMasterDTO"></typeparam>
    /// <typeparam name="TDetailDTO"></typeparam>
    /// <typeparam name="TOrderDTO"></typeparam>
    public interface ISheetService<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> 
        where TMasterDTO : IBaseSheetMasterDTO, new() 
        where TDetailDTO : IBaseSheetDetailDTO
        where TMaster:IBaseSheetMaster,new()
        where TDetail:IBaseSheetDetail
    {
        /// <summary>
        /// 应用层
        /// </summary>
        IBaseSheetAppService<TMasterDTO, TDetailDTO> SheetAppService { get; }
        /// <summary>
        /// 查询层
        /// </summary>
        IQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> QuerySheetService { get; }
        /// <summary>
        /// 凭证查询层
        /// </summary>
        IQueryVoucherService<TDetailDTO> QueryVoucherService { get; }
    }

    /// <summary>
    /// 简单单据常规服务提供器(此接口对应简单单据Provider,对应SimpleSheetController)
    /// </summary>
    /// <typeparam name="TMasterDTO"></typeparam>
    /// <typeparam name="TDetailDTO"></typeparam>
    /// <typeparam name="TOrderDTO"></typeparam>
    public interface ISheetService<TMasterDTO,TDetailDTO,TOrderDTO> where TMasterDTO:IBaseSheetMasterDTO, new() where TDetailDTO:class, new()
    {
        /// <summary>
        /// 单据应用层
        /// </summary>
        IBaseSheetAppService<TMasterDTO> SheetAppService { get; }
        /// <summary>
        /// 单据查询层
        /// </summary>
        ISimpleQuerySheetService<TMasterDTO,TDetailDTO,TOrderDTO> QuerySheetService { get; }
        /// <summary>
        /// 单据凭证查询层
        /// </summary>
        IQuerySimpleVoucherService<TDetailDTO> QueryVoucherService { get; }
        
    }

    /// <summary>
    /// 简单单据常规查询服务
    /// </summary>
    /// <typeparam name="TMasterDTO"></typeparam>
    /// <typeparam name="TDetailDTO"></typeparam>
    /// <typeparam name="TOrderDTO"></typeparam>
    public interface ISimpleQuerySheetService<TMasterDTO,TDetailDTO,TOrderDTO> where TMasterDTO:IBaseSheetMasterDTO where TDetailDTO:class
    {
        /// <summary>
        /// 获取单据小票
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        QueryResponseDto<TOrderDTO> GetOrders(BusinessContext context);
        /// <summary>
        /// 获取单据
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        
        ResponseDto<TMasterDTO> GetMaster(BusinessContext context);
        /// <summary>
        /// 获取单据行
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        QueryResponseDto<TDetailDTO> GetDetails(BusinessContext context);
    }

}
