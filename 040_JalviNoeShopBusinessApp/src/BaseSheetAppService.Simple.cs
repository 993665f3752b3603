/*
 * Runs the save-new, save-update, delete and approve workflows for a sheet, which is a master DTO
 * plus a detail payload. Each workflow first runs the optional validator, then opens a connection
 * and transaction and calls provider hooks in a fixed before, main, after order. It stops at the
 * first unsuccessful ResponseDto and rolls back on any exception. After commit, save and approve
 * re-read the master through QuerySheetService. Audit handling shares the same transaction:
 * CreateAuditInfo on new save, HandleAuditInfoBeforeApprove on approve, DeleteAuditInfo on delete.
 */
using Dapper;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SysSettingDto;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.BusinessApp.Core.SheetContract.Domain;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.BusinessApp.Tables;
using JalviNo.eShop.BusinessApp.Tables.JalviNo.eShop;
using JalviNo.eShop.DbEasyHelper.SqlExpressionHelper;
using JalviNo.eShop.FrameWorkLib.Components;
using JalviNo.eShop.FrameWorkLib.Extensions;
using JalviNo.eShop.PosModel;
using JALVINO.XN6.Common;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Domain.Core.Providers.Dapper;
using JALVINO.XN6.Domain.Core.Providers.ORM;
using JALVINO.XN6.Domain.Core.Providers.ORM.Dapper;
using JALVINO.XN6.Domain.Core.StdSqlExKernal;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Utility;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace JalviNo.eShop.BusinessApp
{
    public partial class BaseSheetAppService<TMasterDTO, TDetailDTO, TOrderDTO> : BaseAppService, IBaseSheetAppService<TMasterDTO>
         where TMasterDTO : IBaseSheetMasterDTO, new()
        where TDetailDTO : class, new()
    {
        /// <summary>
        /// Stays null when resolving the validator fails, so every workflow checks SheetValidator
        /// before calling it and skips validation when it is absent.
        /// </summary>
        private IBaseSheetValidator<TMasterDTO, TDetailDTO> _sheetVal = null;

        /// <summary>
        /// 单据验证器
        /// </summary>
        protected IBaseSheetValidator<TMasterDTO, TDetailDTO> SheetValidator
        {
            get { return _sheetVal; }
        }

        /// <summary>
        /// 引用
        /// </summary>
        private ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO> _SheetAppServiceProvider;

        /// <summary>
        /// 查询单据服务
        /// </summary>
        protected ISimpleQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> QuerySheetService { get; private set; }

        /// <summary>
        /// Resolution errors are swallowed, so a missing validator registration yields a service
        /// without validation rather than a failed construction.
        /// </summary>
        public BaseSheetAppService(ISimpleQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> querySheetService, ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO> sheetAppServiceProvider)
        {
            try
            {
                _sheetVal = ObjectContainer.Resolve<IBaseSheetValidator<TMasterDTO, TDetailDTO>>();
            }
            catch (Exception)
            {
                _sheetVal = null;
            }
            QuerySheetService = querySheetService;
            _SheetAppServiceProvider = sheetAppServiceProvider;
        }
        #region 新单保存

        /// <summary>
        /// Validation failure returns before any connection opens. Otherwise BeforeNewSave,
        /// SaveNew, AfterSaveNew and CreateAuditInfo run in one transaction, and the first
        /// unsuccessful result goes to SetFail with the transaction.
        /// </summary>
        private ResponseDto<TMasterDTO> SaveNewInner(TMasterDTO m, TDetailDTO d, BusinessContext context)
        {
            ResponseDto<TMasterDTO> rep = new ResponseDto<TMasterDTO>() { success = true };
            if (SheetValidator != null)
            {
                string errorInfo = string.Empty;
                if (!_sheetVal.ValidateBeforeNewSave(m, d, out errorInfo))
                {
                    rep.success = false;
                    rep.message = errorInfo;
                    return rep;
                }
            }
            // The using blocks dispose the transaction and connection on every path, including the
            // early returns inside the try.
            using (IDbConnection cnn = this.Connection)
            {
                cnn.Open();
                using (IDbTransaction trans = cnn.BeginTransaction())
                {
                    try
                    {
                        ResponseDto r1 = _SheetAppServiceProvider.BeforeNewSave(trans, m, d, context);
                        if (!r1.success)
                        {
                            return this.SetFail<TMasterDTO>(trans, r1);
                        }
                        ResponseDto r2 = _SheetAppServiceProvider.SaveNew(trans, m, d, context);
                        if (!r2.success)
                        {
                            return this.SetFail<TMasterDTO>(trans, r2);
                        }
                        ResponseDto r3 = _SheetAppServiceProvider.AfterSaveNew(trans, m, d, context);
                        if (!r3.success)
                        {
                            return this.SetFail<TMasterDTO>(trans, r3);
                        }
                        // Audit info is written in the same transaction, after AfterSaveNew
                        // succeeds. Only new saves create it here; SaveUpdateInner does not. A
                        // failure while writing it rolls back the whole save.
                        ResponseDto r4 = this.CreateAuditInfo(trans, m, d, context);
                        if (!r4.success)
                        {
                            return this.SetFail<TMasterDTO>(trans, r4);
                        }
                        // Commit happens only when all four steps report success, so a later
                        // failure never leaves earlier steps' writes in place.
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        // Any exception from a provider hook or the audit step lands here; the
                        // caller gets only the message, and Result stays unset.
                        trans.Rollback();
                        return new ResponseDto<TMasterDTO>() { success = false, message = ex.Message };
                    }
                }
            }
            //--注意读取的过账之后的数据而不是保存的原始提交数据
            var ext = QuerySheetService.GetMaster(context);
            // Reached only after commit, because every failure path returns earlier. Result is
            // replaced with what GetMaster(context) reads, not with the submitted m.
            rep.Result = ext.Result;
            return rep;
        }
        #endregion
        #region 保存修改
        /// <summary>
        /// Same shape as SaveNewInner, but it uses the update validator and update hooks and has no
        /// audit-info step between AfterUpdateSave and commit.
        /// </summary>
        private ResponseDto<TMasterDTO> SaveUpdateInner(TMasterDTO m, TDetailDTO d, BusinessContext context)
        {
            ResponseDto<TMasterDTO> rep = new ResponseDto<TMasterDTO>() { success = true };
            if (SheetValidator != null)
            {
                string errorInfo = string.Empty;
                if (!_sheetVal.ValidateBeforeUpdateSave(m, d, out errorInfo))
                {
                    rep.success = false;
                    rep.message = errorInfo;
                    return rep;
                }
            }
            using (IDbConnection cnn = this.Connection)
            {
                cnn.Open();
                using (IDbTransaction trans = cnn.BeginTransaction())
                {
                    try
                    {
                        ResponseDto r1 = _SheetAppServiceProvider.BeforeUpdateSave(trans, m, d, context);
                        if (!r1.success)
                        {
                            return this.SetFail<TMasterDTO>(trans, r1);
                        }
                        ResponseDto r2 = _SheetAppServiceProvider.SaveUpdate(trans, m, d, context);
                        if (!r2.success)
                        {
                            return this.SetFail<TMasterDTO>(trans, r2);
                        }
                        ResponseDto r3 = _SheetAppServiceProvider.AfterUpdateSave(trans, m, d, context);
                        if (!r3.success)
                        {
                            return this.SetFail<TMasterDTO>(trans, r3);
                        }
                        // Commit only after BeforeUpdateSave, SaveUpdate and AfterUpdateSave all
                        // succeed.
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        return new ResponseDto<TMasterDTO>() { success = false, message = ex.Message };
                    }
                }
            }
            // As with a new save, the returned master is re-read after commit rather than echoing
            // the submitted values.
            var ext = QuerySheetService.GetMaster(context);
            rep.Result = ext.Result;
            return rep;
        }

        #endregion

        #region 获取单据总金额
        /// <summary>
        /// 获取单据总金额-注意属性名
        /// </summary>
        /// <param name="mst"></param>
        /// <returns></returns>
        private decimal? GetSheetAmt(TMasterDTO mst)
        {
            // Looks up a public property named exactly sheet_amt on the runtime type. A DTO
            // without it gives null, which separates a missing amount from any converted value.
            PropertyInfo p = mst.GetType().GetProperty("sheet_amt");
            if (p == null)
            {
                return null;
            }
            object objVal = p.GetValue(mst);
            // The raw value is converted with SIConverter.TryDec. For example, a sheet_amt
            // property holding 12.5 comes back as 12.5m.
            decimal sheetAmt = SIConverter.TryDec(objVal);
            return sheetAmt;
        }
        #endregion

        #region 单据删除
        /// <summary>
        /// Reads sheetNoList from the request and deletes each sheet in its own transaction, in
        /// list order. For the list A, B, C where B fails, A stays deleted, B is rolled back and C
        /// is never attempted. An empty list returns success without touching the database.
        /// </summary>
        public ResponseDto DeleteSheet(BusinessContext context)
        {
            List<string> sheetNoList = context.GetRequestValue<List<string>>("sheetNoList");
            for (int i = 0; i < sheetNoList.Count; i++)
            {
                var ext = this.DeleteSheet(sheetNoList[i], context);
                if (!ext.success)
                {
                    //出现任何失败返回错误
                    return ext;
                }
            }
            return new ResponseDto() { success = true };
        }

        /// <summary>
        /// The order is validator, BeforeDelete, DeleteAuditInfo, DeleteDetail, AfterDelete, then
        /// commit. The outer try also turns exceptions from validation or opening the connection
        /// into a failed response.
        /// </summary>
        private ResponseDto DeleteSheet(string sheetNo, BusinessContext context)
        {
            ResponseDto r = new ResponseDto() { success = true };
            try
            {
                //删除前事件
                #region 验证单据
                if (SheetValidator != null)
                {
                    string errorInfo = string.Empty;
                    if (!_sheetVal.ValidateBeforeDelete(sheetNo, out errorInfo))
                    {
                        r.success = false;
                        r.message = errorInfo;
                        return r;
                    }
                }
                #endregion
                using (IDbConnection cnn = this.Connection)
                {
                    cnn.Open();
                    using (IDbTransaction trans = cnn.BeginTransaction())
                    {
                        try
                        {
                            //1.删除之前 事件
                            r = _SheetAppServiceProvider.BeforeDelete(trans, sheetNo, context);
                            // r now holds BeforeDelete's own response, and that response is what
                            // the method returns when every later step succeeds.
                            if (!r.success)
                            {
                                trans.Rollback();
                                return r;
                            }
                            //2.按照约定主表
                            DeleteAuditInfo(trans, sheetNo);
                            //3.删除明细
                            ResponseDto r1 = _SheetAppServiceProvider.DeleteDetail(trans, sheetNo, context);
                            // The bool from DeleteAuditInfo is not inspected here. A failure in it
                            // stops the delete only by throwing, which the inner catch rolls back.
                            if (!r1.success)
                            {
                                return this.SetFail<TMasterDTO>(trans, r1);
                            }
                            //4.删除之后 事件
                            ResponseDto r2 = _SheetAppServiceProvider.AfterDelete(trans, sheetNo, context);
                            if (!r2.success)
                            {
                                // Only AfterDelete's message is copied into r before rolling back,
                                // so the caller sees that step's reason with success false.
                                r.success = false;
                                r.message = r2.message;
                                trans.Rollback();
                                return r;
                            }
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            return new ResponseDto<TMasterDTO>() { success = false, message = ex.Message };
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Catches errors raised outside the transaction block, such as from the validator
                // or from opening the connection.
                r.message = ex.Message;
                r.success = false;
            }
            // On success this is the response BeforeDelete returned, not a freshly built one.
            return r;
        }

        /// <summary>
        /// 删除审计信息
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="sheetNo"></param>
        /// <returns></returns>
        protected virtual bool DeleteAuditInfo(IDbTransaction trans, string sheetNo)
        {
            // Uses the transaction's own connection, so both deletes join the caller's transaction
            // and are undone by its rollback. Audit-flow rows go before the audit master row.
            var cnn = trans.Connection;
            string sqlStr = @"
                    delete from t_au_sheet_auditflow   where sheet_no=@sheet_no;
                    delete from t_au_sheet_master   where sheet_no=@sheet_no;
             ";
            // The anonymous object's sheet_no binds @sheet_no in both statements. Errors surface
            // as exceptions; the method itself always returns true.
            cnn.Execute(sqlStr, new { sheet_no = sheetNo }, trans);
            return true;
        }

        #endregion

        #region 单据审核
        /// <summary>
        /// Reads master and details from the request. After validation it runs, in one transaction,
        /// HandleAuditInfoBeforeApprove, BeforeApprove, DoApprove and AfterApprove, then commits
        /// and re-reads the master.
        /// </summary>
        public ResponseDto<TMasterDTO> ApproveSheet(BusinessContext context)
        {
            TMasterDTO master = context.GetRequestValue<TMasterDTO>("master");
            TDetailDTO details = context.GetRequestValue<TDetailDTO>("details");
            ResponseDto<TMasterDTO> rep = new ResponseDto<TMasterDTO>() { success = true };
            if (SheetValidator != null)
            {
                string errorInfo = string.Empty;
                if (!_sheetVal.ValidateBeforeApprove(master, details, out errorInfo))
                {
                    rep.success = false;
                    rep.message = errorInfo;
                    return rep;
                }
            }
            using (IDbConnection cnn = this.Connection)
            {
                cnn.Open();
                using (IDbTransaction trans = cnn.BeginTransaction())
                {
                    try
                    {
                        // Audit handling runs first, so a refusal there stops the approval before
                        // any provider hook or DoApprove executes.
                        ResponseDto r1 = HandleAuditInfoBeforeApprove(trans, master, details, context);
                        if (!r1.success)
                        {
                            return this.SetFail<TMasterDTO>(trans, r1);
                        }
                        ResponseDto r = _SheetAppServiceProvider.BeforeApprove(trans, master, details, context);
                        if (!r.success)
                        {
                            return this.SetFail<TMasterDTO>(trans, r);
                        }
                        ResponseDto r2 = DoApprove(trans, master, details, context);
                        if (!r2.success)
                        {
                            return this.SetFail<TMasterDTO>(trans, r2);
                        }
                        ResponseDto r3 = _SheetAppServiceProvider.AfterApprove(trans, master, details, context);
                        if (!r3.success)
                        {
                            return this.SetFail<TMasterDTO>(trans, r3);
                        }
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        return new ResponseDto<TMasterDTO>() { success = false, message = ex.Message };
                    }
                }
            }
            //--注意读取的过账之后的数据而不是保存的原始提交数据
            var ext = QuerySheetService.GetMaster(context);
            // Reached only after commit. The returned master reflects the approved, stored state
            // rather than the submitted master.
            rep.Result = ext.Result;
            return rep;
        }

        /// <summary>
        /// 是否需要进行审核
        /// </summary>
        /// <param name="master"></param>
        /// <param name="details"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected virtual bool NeedAudit(TMasterDTO master, TDetailDTO details, BusinessContext context)
        {
            // The default answers yes for every sheet; subclasses can override it to decide per
            // sheet from master, details or context.
            return true;
        }
        #endregion

        #region 改进


        protected virtual T GetMaster<T>(string sheetNos)
        {
            // The provider's table name is inserted into the text with string.Format, while the
            // sheet number is bound as the @sheetNos parameter through the anonymous object's
            // property name.
            string sql = string.Format("select * from {0} where sheet_no =@sheetNos", _SheetAppServiceProvider.MasterTableName);
            // Runs on this.Connection outside any open transaction. Dapper's QueryFirst throws
            // when no row matches.
            return Connection.QueryFirst<T>(sql, new { sheetNos });
        }

        protected virtual List<T> GetMasters<T>(List<string> sheetNos)
        {
            // Dapper expands the list bound to "in @sheet_no" into one parameter per element. With
            // no ORDER BY, rows need not follow the input order, and unknown sheet numbers simply
            // produce no row.
            string sql = string.Format("select * from {0} where sheet_no in @sheet_no", _SheetAppServiceProvider.MasterTableName);
            var result = Connection.Query<T>(sql, new { sheet_no = sheetNos }).ToList();
            return result;
        }
        #endregion
    }
}
