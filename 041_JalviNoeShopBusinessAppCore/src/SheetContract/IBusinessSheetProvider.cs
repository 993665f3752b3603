/*
 * Extends the generic sheet provider with stop hooks for business sheets, whose master and detail
 * entities carry status, amount and quantity fields.
 */
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using System.Collections.Generic;
using System.Data;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// 营业单据功能接口
    /// </summary>
    /// <typeparam name="TMasterDTO"></typeparam>
    /// <typeparam name="TDetailDTO"></typeparam>
    /// <typeparam name="TMaster"></typeparam>
    /// <typeparam name="TDetail"></typeparam>
    public interface IBusinessSheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> : ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail>
        where TMasterDTO : IBaseBusinessMasterDTO
        where TDetailDTO : IBaseBusinessDetailDTO, new()
        where TMaster : IBaseBusinessMaster, new()
        where TDetail : IBaseBusinessDetail
    {
        /// <summary>
        /// Receives the caller's open transaction, the master entity, its detail entities and the
        /// context. It returns a bool and can report a message through ref err.
        /// </summary>
        bool BeforeStop(IDbTransaction trans, TMaster master, List<TDetail> details, BusinessContext context, ref string err);
        /// <summary>
        /// Has the same inputs and reporting as BeforeStop, for the step named after the stop.
        /// </summary>
        bool AfterStop(IDbTransaction trans, TMaster master, List<TDetail> details, BusinessContext context, ref string err);
    }
}
