/*
 * Answers voucher requests for sheets by passing them to injected providers. The sheet provider
 * supplies the selectable previous or next voucher numbers, and the detail provider builds new
 * detail rows from a source sheet. The six-parameter variant's providers also carry the item DTO
 * type and the master and detail entity types. The three-parameter variant is the one built by
 * AbstractSheetAppService. Neither variant holds state beyond the two provider references, and
 * neither checks them for null.
 */
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.FrameWorkLib;
using System.Collections.Generic;
using MapsterModelMapper = Mapster.TypeAdapter;

namespace JalviNo.eShop.BusinessApp.BaseService
{
    /// <summary>
    /// 单据凭证支持类
    /// </summary>
    public class DefaultVouchorService<TMasterDTO, TDetailDTO, TItemDTO, TMaster, TDetail, TOrderDTO> : IQueryVoucherService<TDetailDTO>
        where TMasterDTO : IBaseSheetMasterDTO
        where TDetailDTO : IBaseSheetDetailDTO
        where TItemDTO : BaseItemDTO, new()
        where TMaster : IBaseSheetMaster, new()
        where TDetail : IBaseSheetDetail
    {
        /// <summary>
        /// The item DTO type must derive from BaseItemDTO and have a parameterless constructor.
        /// </summary>
        private ISheetDetailProvider<TDetailDTO, TItemDTO> _detailProvider;
        private ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> _SheetProvider;

        /// <summary>
        /// Both providers are stored as given, so a null one only fails when a call uses it.
        /// </summary>
        public DefaultVouchorService(
            ISheetDetailProvider<TDetailDTO, TItemDTO> detailProvider,
            ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> sheetProvider)
        {
            _detailProvider = detailProvider;
            _SheetProvider = sheetProvider;
        }

        /// <summary>
        /// 查询当前可选上一单据或下一单据的凭证编码
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public List<object> QueryVouchorNoList(BusinessContext context)
        {
            // The provider's untyped list is returned as is, without filtering or sorting here.
            var vouchorList = _SheetProvider.QueryVouchorNoList(context);
            return vouchorList;
        }

        /// <summary>
        /// 根据来源单据，创建单据凭证
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public List<TDetailDTO> CreateDetails(BusinessContext context)
        {
            // This class does no mapping or validation on the details.
            return _detailProvider.CreateVouchorDetails(context);
        }
    }

    /// <summary>
    /// 单据凭证支持类
    /// </summary>
    public class DefaultVouchorService<TMasterDTO, TDetailDTO, TOrderDTO> : IQuerySimpleVoucherService<TDetailDTO>
        where TMasterDTO : IBaseSheetMasterDTO
        where TDetailDTO : class, new()
    {
        /// <summary>
        /// This detail provider needs no item DTO type, and TDetailDTO only has to be a class with
        /// a parameterless constructor.
        /// </summary>
        private ISheetDetailProvider<TDetailDTO> _detailProvider;
        private ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO> _SheetProvider;

        public DefaultVouchorService(
            ISheetDetailProvider<TDetailDTO> detailProvider,
            ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO> sheetProvider)
        {
            _detailProvider = detailProvider;
            _SheetProvider = sheetProvider;
        }

        /// <summary>
        /// 查询当前可选上一单据或下一单据的凭证编码
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public List<object> QueryVouchorNoList(BusinessContext context)
        {
            var vouchorList = _SheetProvider.QueryVouchorNoList(context);
            return vouchorList;
        }

        /// <summary>
        /// 根据来源单据，创建单据凭证
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public List<TDetailDTO> CreateDetails(BusinessContext context)
        {
            return _detailProvider.CreateVouchorDetails(context);
        }
    }
}
