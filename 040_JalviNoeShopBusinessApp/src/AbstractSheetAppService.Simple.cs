/*
 * Builds a sheet application service from one provider object: a derived class calls
 * BuildBaseSheet, which stores the provider in its detail and sheet roles and creates the voucher,
 * query and sheet services on top of it. The three public properties then hand out those services,
 * and they return null until BuildBaseSheet has run.
 */
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity.Sale;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.BaseService;
using JalviNo.eShop.BusinessApp.BaseSheet;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.BusinessApp.VoucherService;
using JalviNo.eShop.FrameWorkLib;
using MapsterModelMapper = Mapster.TypeAdapter;

namespace JalviNo.eShop.BusinessApp
{
    /// <summary>
    /// TOrderDTO has no constraint here and is only passed through to the providers and services.
    /// </summary>
    public abstract class AbstractSheetAppService<TMasterDTO, TDetailDTO, TOrderDTO> : BaseAppService, ISheetService<TMasterDTO, TDetailDTO, TOrderDTO>
        where TMasterDTO : IBaseSheetMasterDTO, new()
        where TDetailDTO : class, new()
    {
        protected IBaseSheetAppService<TMasterDTO> _SheetAppService; //记录主单对象的相关服务
        protected ISimpleQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> _QuerySheetService; //记录单据查询相关服务
        protected IQuerySimpleVoucherService<TDetailDTO> _QueryVoucherService;//记录单据凭证上一单或下一单查询相关服务

        /// <summary>
        /// 明细的Provider
        /// </summary>
        protected ISheetDetailProvider<TDetailDTO> DetailProivder;

        /// <summary>
        /// 单据引用单据的Provider
        /// </summary>
        protected ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO> SheetProvider;

        /// <summary>
        /// Call this before reading any service property, because the properties only return the
        /// fields set here.
        /// </summary>
        protected void BuildBaseSheet(IProvider<TMasterDTO, TDetailDTO, TOrderDTO> Provider)
        {
            // The same provider instance fills both roles, so detail and sheet calls reach one
            // object.
            DetailProivder = Provider;
            SheetProvider = Provider;
            //初始化公用服务
            _QueryVoucherService = new DefaultVouchorService<TMasterDTO, TDetailDTO, TOrderDTO>(DetailProivder, SheetProvider);
            // The query service is created before the sheet service because the sheet service
            // receives it as an argument, and on a first call the reverse order would pass null.
            _QuerySheetService = new DefaultQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO>(SheetProvider);
            _SheetAppService = new BaseSheetAppService<TMasterDTO, TDetailDTO, TOrderDTO>(_QuerySheetService, SheetProvider);
        }

        /// <summary>
        /// 单据服务
        /// </summary>
        public IBaseSheetAppService<TMasterDTO> SheetAppService { get { return _SheetAppService; } }

        /// <summary>
        /// 单据查询服务
        /// </summary>
        public ISimpleQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> QuerySheetService { get { return _QuerySheetService; } }

        /// <summary>
        /// 单据查询凭证服务
        /// </summary>
        public IQuerySimpleVoucherService<TDetailDTO> QueryVoucherService { get { return _QueryVoucherService; } }
    }
}
