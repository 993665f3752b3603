using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.ServiceBase;
using System.Collections.Generic;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// 参考信息查询功能接口
    /// </summary>
    public interface IQueryReferenceInfoService
    {
        /// <summary>
        /// 获取商品各门店库存
        /// </summary>
        /// <param name="itemNo"></param>
        /// <returns></returns>
        List<BranchStock> GetItemStock(string itemNo);

        /// <summary>
        /// 加载参考信息
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        ReferenceInfoDTO LoadReferenceInfo(BusinessContext context);

        /// <summary>
        /// 加载审核信息
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        List<AuditInfoDTO> LoadAuditInfo(BusinessContext context);
    }
}
