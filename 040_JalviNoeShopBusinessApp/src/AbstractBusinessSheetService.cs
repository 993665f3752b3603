/*
 * Wires the business-sheet services on top of the base sheet services that the parent class
 * builds. A derived class calls BuildBusinessSheet with one provider object. That method first
 * runs the base build, which sets the detail, item, other and sheet providers and the sheet query
 * service. It then creates the import, print, barcode, reference, branch, scan and business
 * services from those pieces. Until BuildBusinessSheet has run, every public service property here
 * returns null.
 */
using System.Runtime.Remoting.Contexts;
using JalviNo.eShop.BusinessApp.BaseService;
using JalviNo.eShop.BusinessApp.BaseSheet;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.Core.SheetContract.Provider;

namespace JalviNo.eShop.BusinessApp
{
    /// <summary>
    /// 业务单据
    /// 业务单据除了基础服务外，还需要提供传统单据必需的或通用的功能，
    /// 这些功能主要有
    /// 查询参考 扫描条码 导入 导出 打印
    /// <para>1、数据保存合计计算等处理</para>
    /// <para>2、单据详情数据操作（增、删、改、查）</para>
    /// <para>3、商品数据操作（查、新条码等）</para>
    /// <para>4、获取业务策略处理基类</para>
    /// </summary>
    public abstract class AbstractBusinessSheetService<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO,
        TMaster, TDetail> : AbstractSheetAppService<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO,
        TMaster, TDetail>, IBusinessSheetService<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO,
        TMaster, TDetail>
        where TMasterDTO : IBaseBusinessMasterDTO, new()
        where TDetailDTO : IBaseBusinessDetailDTO, new()
        where TItemDTO : BaseItemDTO, new()
        where TMaster : class, IBaseBusinessMaster, new()
        where TDetail : IBaseBusinessDetail
    {
        #region declare
        /// <summary>
        /// These fields are assigned only in BuildBusinessSheet, apart from _BusinessSheetProvider,
        /// which AddSheetProvider can also set; the matching read-only properties below return them
        /// unchanged.
        /// </summary>
        private IImportServer<TDetailDTO> _ImportServer;
        private IPrintSheetService _PrintSheetService;
        private IQueryBarcodeService _QueryBarcodeService;
        private IQueryItemInfoService<TItemDTO> _QueryItemInfoService;
        private IQueryReferenceInfoService _QueryReferenceInfoService;
        private IQueryBranchService _QueryBranchService;
        private IBaseBusinessAppService<TMasterDTO, TDetailDTO> _BaseBusinessAppService;
        private IScanService<TDetailDTO, TItemDTO> _ScanService;
        private IBusinessSheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> _BusinessSheetProvider;
        #endregion
        /// <summary>
        /// Provider must implement every provider role used here. Calling it again replaces every
        /// service with a new instance built from the new provider.
        /// </summary>
        protected void BuildBusinessSheet(
        IBusinessProvider<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO,
        TMaster, TDetail> Provider
         )
        {
            //基础构建
            base.BuildBaseSheet(Provider);
            //业务单据构建
            _BusinessSheetProvider = Provider;
            //商品检索服务
            _QueryItemInfoService = new DefaultQueryItemInfoService<TItemDTO>(ItemInfoProvider);
            //导入服务
            _ImportServer = new DefaultImportService<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO>(OtherProvider, DetailProivder,
                ItemInfoProvider, _QuerySheetService, _QueryItemInfoService);
            //打印数据服务
            _PrintSheetService = new DefaultPrintService<TMasterDTO, TDetailDTO, TOrderDTO>(OtherProvider, _QuerySheetService);
            //条码服务
            _QueryBarcodeService = new DefaultQueryBarcodeService();
            //其它单据参考服务
            _QueryReferenceInfoService = new DefaultQueryReferenceInfoService();

            _QueryBranchService = new DefaultQueryBranchService();
            //扫描获取商品服务
            _ScanService = new DefaultScanService<TDetailDTO, TItemDTO>(DetailProivder, ItemInfoProvider, QueryItemInfoService);
            // Receives _BusinessSheetProvider, so the assignment of that field above must happen
            // before this line.
            _BaseBusinessAppService = new BusinessAppService<TMasterDTO, TDetailDTO, TOrderDTO, TItemDTO,
        TMaster, TDetail>(_BusinessSheetProvider, _QuerySheetService);
            
        }
        /// <summary>
        /// Replaces only the stored provider field; services already created by BuildBusinessSheet
        /// keep whatever provider they were given and are not rebuilt.
        /// </summary>
        protected void AddSheetProvider(
            IBusinessSheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> sheetProvider)
        {
            _BusinessSheetProvider = sheetProvider;
        }
        public IBaseBusinessAppService<TMasterDTO, TDetailDTO> BusinessSheetSerivce => _BaseBusinessAppService;
        public IImportServer<TDetailDTO> ImportService => _ImportServer;
        public IPrintSheetService PrintSheetService => _PrintSheetService;

        public IQueryBarcodeService QueryBarcodeService => _QueryBarcodeService;
        public IQueryBranchService QueryBranchService => _QueryBranchService;
        public IQueryItemInfoService<TItemDTO> QueryItemInfoService => _QueryItemInfoService;
        public IQueryReferenceInfoService QueryReferenceInfoService => _QueryReferenceInfoService;
        public IScanService<TDetailDTO, TItemDTO> ScanService => _ScanService;
    }
}
