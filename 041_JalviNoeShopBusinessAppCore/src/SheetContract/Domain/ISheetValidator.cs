using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using System.Collections.Generic;

namespace  JalviNo.eShop.BusinessApp.Core.SheetContract.Domain
{
    /// <summary>
    /// 单据验证接口
    /// </summary>
    /// <typeparam name="IBaseSheetMasterDTO"></typeparam>
    /// <typeparam name="TDetailDTO"></typeparam>
    public interface IBaseSheetValidator<IBaseSheetMasterDTO,TDetailDTO> 
        where IBaseSheetMasterDTO:IBaseSheetMaster
        where TDetailDTO:class
    {
        /// <summary>
        /// 保存前验证
        /// </summary>
        /// <param name="master"></param>
        /// <param name="details"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        bool ValidateBeforeNewSave(IBaseSheetMasterDTO master, TDetailDTO details, out string err);
        /// <summary>
        /// 修改保存前验证
        /// </summary>
        /// <param name="master"></param>
        /// <param name="details"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        bool ValidateBeforeUpdateSave(IBaseSheetMasterDTO master, TDetailDTO details, out string err);
        /// <summary>
        /// 审核前验证
        /// </summary>
        /// <param name="master"></param>
        /// <param name="details"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        bool ValidateBeforeApprove(IBaseSheetMasterDTO master, TDetailDTO details, out string err);
        /// <summary>
        /// 删除前验证
        /// </summary>
        /// <param name="sheetNo"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        bool ValidateBeforeDelete(string sheetNo, out string err);
        /// <summary>
        /// 主表验证
        /// </summary>
        /// <param name="master"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        bool ValidateMaster(IBaseSheetMasterDTO master, ref string err);
    }

    /// <summary>
    /// Entity-level validator: each method returns false and sets err when the check fails.
    /// </summary>
    public interface ISheetValidator<TMaster,TDetail> 
        where TMaster:IBaseSheetMaster
        where TDetail:IBaseSheetDetail
    {
        /// <summary>
        /// Checks a new document before it is saved; details may be empty, and the rules for that
        /// case are left to the implementation.
        /// </summary>
        bool ValidateBeforeNewSave(TMaster master, IList<TDetail> details, ref string err);
        /// <summary>
        /// 修改保存前验证
        /// </summary>
        /// <param name="master"></param>
        /// <param name="details"></param>
        /// <param name="addedDetails">新增的行</param>
        /// <param name="updatedDetails">修改的行</param>
        /// <param name="deletedDetails">删除的行</param>
        /// <param name="err"></param>
        /// <returns></returns>
        bool ValidateBeforeUpdateSave(TMaster master, IList<TDetail> details, IList<TDetail> addedDetails, IList<TDetail> updatedDetails, IList<TDetail> deletedDetails, ref string err);
        /// <summary>
        /// Checks the full master and all of its lines before approval is allowed to go ahead.
        /// </summary>
        bool ValidateBeforeApprove(TMaster master, IList<TDetail> details, ref string err);
        /// <summary>
        /// Only the sheet number is available when checking a delete, so the validator has to look
        /// up anything else it needs.
        /// </summary>
        bool ValidateBeforeDelete(string sheetNo, ref string err);
        /// <summary>
        /// Checks only the master, apart from its lines, and reports the failure reason through
        /// err.
        /// </summary>
        bool ValidateMaster(TMaster master, ref string err);
    }

    /// <summary>
    /// 业务验证接口
    /// </summary>
    /// <typeparam name="TMaster"></typeparam>
    /// <typeparam name="TDetail"></typeparam>
    public interface IBusinessValidator<TMaster, TDetail> : ISheetValidator<TMaster, TDetail>
        where TMaster : IBaseBusinessMaster
        where TDetail : IBaseBusinessDetail
    {
        /// <summary>
        /// 停用验证
        /// </summary>
        /// <param name="master"></param>
        /// <param name="details"></param>
        /// <returns></returns>
        bool ValidateBeforeStop(TMaster master, IList<TDetail> details, ref string err);

        /// <summary>
        /// 单据行批量输入验证
        /// </summary>
        /// <param name="param"></param>
        /// <param name="err"></param>
        /// <returns></returns>
        bool ValidateBeforeBatchInputDetails(Dictionary<string, object> param, ref string err);
    }
}
