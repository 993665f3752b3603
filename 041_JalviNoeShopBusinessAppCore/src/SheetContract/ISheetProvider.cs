/*
 * Declares two generic sheet-handling contracts. The first works on entity masters with a List of
 * entity details. The second works on DTOs directly and takes a single detail object constrained
 * only to be a class. Each write member receives the caller's open IDbTransaction plus a
 * BusinessContext, so several calls can run inside one transaction the caller owns. On the query
 * side, Get…Sql members return a SqlParamsDto for the caller to execute, and the void Reflesh…
 * members fill in DTOs that have already been loaded.
 */
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;
using System.Collections.Generic;
using System.Data;

namespace JalviNo.eShop.BusinessApp.Core.SheetContract
{
    /// <summary>
    /// 单据常规处理提供器
    /// </summary>
    public interface ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> where TMasterDTO : IBaseSheetMasterDTO where TDetailDTO : IBaseSheetDetailDTO where TMaster : IBaseSheetMaster, new() where TDetail : IBaseSheetDetail
    {
        /// <summary>
        /// 保存单据(包括新增状态与修改状态)
        /// </summary>
        /// <param name="master"></param>
        /// <param name="details"></param>
        /// <returns></returns>
        ResponseDto SaveNew(IDbTransaction trans, TMaster master, List<TDetail> details, BusinessContext context);

        /// <summary>
        /// Takes exactly the same parameters as SaveNew and returns a ResponseDto, so a hook hands
        /// back the same result type as the save itself.
        /// </summary>
        ResponseDto BeforeNewSave(IDbTransaction trans, TMaster master, List<TDetail> details, BusinessContext context);
        ResponseDto AfterSaveNew(IDbTransaction trans, TMaster master, List<TDetail> details, BusinessContext context);

        /// <summary>
        /// Receives the full detail list. Unlike ISheetValidator.ValidateBeforeUpdateSave, the rows
        /// are not split into added, updated and deleted lists here.
        /// </summary>
        ResponseDto SaveUpdate(IDbTransaction trans, TMaster master, List<TDetail> details, BusinessContext context);
        ResponseDto BeforeUpdateSave(IDbTransaction trans, TMaster master, List<TDetail> details,BusinessContext context);
        ResponseDto AfterUpdateSave(IDbTransaction trans, TMaster master, List<TDetail> details, BusinessContext context);

        /// <summary>
        /// Receives only the sheet number, with no master or details. Anything further must be read
        /// by the implementation, and the trans parameter lets that read happen inside the delete's
        /// transaction.
        /// </summary>
        ResponseDto BeforeDelete(IDbTransaction trans,string sheetNo, BusinessContext context);
        ResponseDto AfterDelete(IDbTransaction trans, string sheetNo, BusinessContext context);
        /// <summary>
        /// Carries the same transaction, master, details and context parameters as the save hooks.
        /// </summary>
        ResponseDto BeforeApprove(IDbTransaction trans, TMaster master, List<TDetail> details, BusinessContext context);
        ResponseDto AfterApprove(IDbTransaction trans, TMaster master, List<TDetail> details, BusinessContext context);
        /// <summary>
        /// 查询单号集合
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        List<object> QueryVouchorNoList(BusinessContext context);
        /// <summary>
        /// 获取小票打印
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        SqlParamsDto GetOrdersSql(BusinessContext context);
        /// <summary>
        /// 小票打印刷新(获取打印模板需要转换的数据)
        /// </summary>
        /// <param name="context"></param>
        /// <param name="dto"></param>
        void RefleshOrder(BusinessContext context, List<TOrderDTO> dto);
        /// <summary>
        /// 获取单据
        /// </summary>
        /// <param name="sheet_no"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        SqlParamsDto GetMasterSql(string sheet_no, BusinessContext context);
        /// <summary>
        /// Returns void, so results go into the passed master DTO. The sheet_no and context
        /// parameters are the same ones GetMasterSql takes.
        /// </summary>
        void RefleshMaster(string sheet_no, BusinessContext context, TMasterDTO master);
        /// <summary>
        /// Takes a list of sheet numbers and returns a single SqlParamsDto covering all of them,
        /// rather than one query per sheet.
        /// </summary>
        SqlParamsDto GetMutiMasterSql(List<string> sheet_nos, BusinessContext context);

        /// <summary>
        /// 获取单据行
        /// </summary>
        /// <param name="sheet_no"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        SqlParamsDto GetDetailsSql(string sheet_no, BusinessContext context);
        /// <summary>
        /// 刷新单据行
        /// </summary>
        /// <param name="sheet_no"></param>
        /// <param name="context"></param>
        /// <param name="details"></param>
        void RefleshDetails(string sheet_no, BusinessContext context, List<TDetailDTO> details);
        /// <summary>
        /// 获取页脚
        /// </summary>
        /// <param name="details"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        List<TDetailDTO> GetFooterDTO(List<TDetailDTO> details, BusinessContext context);
    }

    /// <summary>
    /// 简单单据常规处理提供器(对应简单单据Provider)
    /// </summary>
    public interface ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO> where TMasterDTO : IBaseSheetMasterDTO where TDetailDTO : class
    {
        /// <summary>
        /// 主表表名
        /// </summary>
        string MasterTableName { get; }
        /// <summary>
        /// Here master is the DTO itself and details is one TDetailDTO object rather than a List,
        /// matching the class-only constraint on TDetailDTO.
        /// </summary>
        ResponseDto SaveNew(IDbTransaction trans, TMasterDTO master, TDetailDTO details, BusinessContext context);
        ResponseDto BeforeNewSave(IDbTransaction trans, TMasterDTO master, TDetailDTO details, BusinessContext context);
        ResponseDto AfterSaveNew(IDbTransaction trans, TMasterDTO master, TDetailDTO details, BusinessContext context);


        /// <summary>
        /// Update has the same shape as SaveNew in this contract: one master DTO and one detail
        /// object.
        /// </summary>
        ResponseDto SaveUpdate(IDbTransaction trans, TMasterDTO master, TDetailDTO details, BusinessContext context);
        ResponseDto BeforeUpdateSave(IDbTransaction trans, TMasterDTO master, TDetailDTO details, BusinessContext context);
        ResponseDto AfterUpdateSave(IDbTransaction trans, TMasterDTO master, TDetailDTO details, BusinessContext context);

        /// <summary>
        /// Like the entity provider, the delete hooks here get only the sheet number and the
        /// transaction.
        /// </summary>
        ResponseDto BeforeDelete(IDbTransaction trans,string sheetNo, BusinessContext context);
        ResponseDto AfterDelete(IDbTransaction trans, string sheetNo, BusinessContext context);
        /// <summary>
        /// This member exists only on the DTO-based provider and is keyed by sheet number inside
        /// the caller's transaction.
        /// </summary>
        ResponseDto DeleteDetail(IDbTransaction trans, string sheetNo, BusinessContext context);
        /// <summary>
        /// Approve hooks take the same DTO master and single detail object as the save members.
        /// </summary>
        ResponseDto BeforeApprove(IDbTransaction trans, TMasterDTO master, TDetailDTO details, BusinessContext context);
        ResponseDto AfterApprove(IDbTransaction trans, TMasterDTO master, TDetailDTO details, BusinessContext context);

        #region query
        /// <summary>
        /// 查询单号集合
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        List<object> QueryVouchorNoList(BusinessContext context);
        /// <summary>
        /// 获取小票打印
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        SqlParamsDto GetOrdersSql(BusinessContext context);
        /// <summary>
        /// 小票打印刷新(获取打印模板需要转换的数据)
        /// </summary>
        /// <param name="context"></param>
        /// <param name="dto"></param>
        void RefleshOrder(BusinessContext context,List<TOrderDTO> dto);
        /// <summary>
        /// 获取单据
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        SqlParamsDto GetMasterSql( BusinessContext context);
        /// <summary>
        /// No sheet number is passed here, so an implementation has only the master and the
        /// context. The parameter order is also reversed from the entity provider's RefleshMaster.
        /// Details in this contract come back as a ready QueryResponseDto from GetDetails rather
        /// than as SQL.
        /// </summary>
        void RefleshMaster(TMasterDTO master, BusinessContext context);
        /// <summary>
        /// 获取单据行
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        QueryResponseDto<TDetailDTO> GetDetails(BusinessContext context);
        #endregion
    }
}
