/*
 * Builds the core sheet services from one provider object and exposes them to subclasses and
 * callers. BuildBaseSheet stores the same provider under four narrower provider interfaces. It
 * then builds the voucher query, sheet query and sheet app services from those references. The
 * sheet app service depends on the query service, so construction order matters. Before
 * BuildBaseSheet runs, all services and providers here are null. The BaseAppService constructor
 * still supplies settings, formats and SQL helpers.
 */
using JalviNo.eShop.BusinessApp.BaseService;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.Core.SheetContract.Provider;

namespace JalviNo.eShop.BusinessApp
{
    /// <summary>
    /// 基础单据服务
    /// <para>主要是要提供数据处理（相当于SQL操作）、其它单据参考、库存数据等provider服务</para>
    /// <para>主要有</para>
    /// <para>1、数据保存合计计算等处理</para>
    /// <para>2、单据详情数据操作（增、删、改、查）</para>
    /// <para>3、商品数据操作（查、新条码等）</para>
    /// <para>4、获取业务策略处理基类</para>
    /// </summary>
    public abstract class AbstractSheetAppService<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO, TMaster, TDetail>
        : BaseAppService, ISheetService<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail>
        where TMasterDTO : IBaseSheetMasterDTO, new()
        where TDetailDTO : IBaseSheetDetailDTO, new()
        where TItemDTO : BaseItemDTO, new()
        where TMaster : class, IBaseSheetMaster, new()
        where TDetail : IBaseSheetDetail
    {
        /// <summary>
        /// 添加/修改/查询单据服务
        /// </summary>
        protected IBaseSheetAppService<TMasterDTO, TDetailDTO> _SheetAppService;
        /// <summary>
        /// 单据检索服务
        /// </summary>
        protected IQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> _QuerySheetService;
        /// <summary>
        /// Voucher query service built from the detail and sheet providers in BuildBaseSheet; null
        /// before that call.
        /// </summary>
        protected IQueryVoucherService<TDetailDTO> _QueryVoucherService;

        /// <summary>
        /// 单据明细检索服务
        /// </summary>
        protected ISheetDetailProvider<TDetailDTO, TItemDTO> DetailProivder;
        /// <summary>
        /// 单据商品检索服务
        /// </summary>
        protected IItemInfoProvider<TItemDTO> ItemInfoProvider;
        /// <summary>
        /// 单据数据库服务
        /// </summary>
        protected ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> SheetProvider;
        /// <summary>
        /// 其它服务
        /// </summary>
        protected IOtherProvider<TMasterDTO, TDetailDTO> OtherProvider;

        /// <summary>
        /// 构建原始的业务类型
        /// </summary>        
        /// <param name="Provider"></param>
        protected void BuildBaseSheet(IProvider<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO, TMaster, TDetail> Provider)
        {
            // One object fills all four provider roles. This compiles because IProvider is
            // assignable to each narrower interface, so all four fields refer to the same
            // instance.
            DetailProivder = Provider;
            ItemInfoProvider = Provider;
            SheetProvider = Provider;
            OtherProvider = Provider;
            // Depends only on the provider fields just assigned, so it can be built before or
            // after the query service.
            _QueryVoucherService =
                new DefaultVouchorService<TMasterDTO, TDetailDTO, TItemDTO, TMaster, TDetail, TOrderDTO>(
                    DetailProivder, SheetProvider);
            // Must be created before _SheetAppService, which takes it as a constructor argument;
            // swapping the two would pass null.
            _QuerySheetService =
                new BaseSheet.DefaultQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail>(SheetProvider,
                    OtherProvider);
            _SheetAppService =
                new BaseSheetAppService<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail>(
                    _QuerySheetService,SheetProvider);
        }

        /// <summary>
        /// These properties return the protected fields as they stand, so they return null until
        /// BuildBaseSheet has run.
        /// </summary>
        public IBaseSheetAppService<TMasterDTO, TDetailDTO> SheetAppService => _SheetAppService;
        public IQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> QuerySheetService => _QuerySheetService;

        public IQueryVoucherService<TDetailDTO> QueryVoucherService => _QueryVoucherService;
    }
}
