using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.ServiceBase;
using System.Collections.Generic;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// The branch lookups read their filter from the context. Paged forms report the full count
    /// through total.
    /// </summary>
    public interface IQueryBranchService
    {
        /// <summary>
        /// 通过Id获取连锁门店
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        List<BranchDTO> QueryBranchById(BusinessContext context);

        /// <summary>
        /// 分页获取连锁门店
        /// </summary>
        /// <param name="context"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="total"></param>
        /// <returns></returns>
        List<BranchDTO> QueryBranches(BusinessContext context, int? pageIndex, int? pageSize, out int total);

        /// <summary>
        /// 分页获取连锁门店区域
        /// </summary>
        /// <returns></returns>
        List<BranchAreaDTO> QueryBranchAreas(BusinessContext context, int? pageIndex, int? pageSize, out int total);
    }
}
