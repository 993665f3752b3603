/*
 * Saves, deletes and approves sheets made of one master record and its detail records, using
 * Dapper over a connection from the base service. Each write path checks the optional validator
 * first. It then opens a transaction and runs the provider's Before hook, the core write and the
 * After hook, committing only if all succeed. Successful saves and approvals re-read the master
 * through the query service after commit to fill the response. Table names in the SQL come from
 * the entity class names, so TMaster and TDetail must be named like their tables.
 */
using Dapper;
using Mapster;
using JALVINO.XN6.Common;
using JalviNo.eShop.BusinessApp.Core.BaseModel;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.Core.SheetContract;
using JalviNo.eShop.PosModel;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace JalviNo.eShop.BusinessApp
{
    public class BaseSheetAppService<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail>
        : BaseAppService,
            IBaseSheetAppService<TMasterDTO, TDetailDTO>
        where TMasterDTO : IBaseSheetMasterDTO, new()
        where TDetailDTO : IBaseSheetDetailDTO
        where TMaster : class, IBaseSheetMaster, new()
        where TDetail : IBaseSheetDetail
    {
        /// <summary>
        /// Resolved once in the constructor and left null when resolution throws. Every
        /// "SheetValidator != null" guard then skips validation.
        /// </summary>
        private Core.SheetContract.Domain.ISheetValidator<TMaster, TDetail> _sheetVal;
        private ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> _SheetAppServiceProvider;

        protected Core.SheetContract.Domain.ISheetValidator<TMaster, TDetail> SheetValidator
        {
            get { return _sheetVal; }
        }

        /// <summary>
        /// Holds typeof(TMaster).Name, the table that UpdateTimeStamp queries. For example, an
        /// entity class t_xx_master makes the SQL read table t_xx_master.
        /// </summary>
        private string MasterTableName
        {
            get;
            set;
        }

        /// <summary>
        /// Holds typeof(TDetail).Name. GetDetails&lt;T&gt; always reads this table, whatever T is.
        /// </summary>
        private string DetailTableName
        {
            get;
            set;
        }

        protected IQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> QuerySheetService { get; private set; }

        /// <summary>
        /// 仓库基础单用 query必须实现 BaseQueryStrategy 策略
        /// </summary>
        /// <param name="querySheetService">BaseQueryStrategy转入查询策略</param>
        /// <param name="sheetAppServiceProvider"></param>
        public BaseSheetAppService(
            IQuerySheetService<TMasterDTO, TDetailDTO, TOrderDTO> querySheetService,
            ISheetProvider<TMasterDTO, TDetailDTO, TOrderDTO, TMaster, TDetail> sheetAppServiceProvider
            )
        {
            try
            {
                // A failed resolve is swallowed, so a missing validator registration turns
                // validation off rather than breaking construction.
                _sheetVal = JalviNo.eShop.FrameWorkLib.Components.ObjectContainer.Resolve<Core.SheetContract.Domain.ISheetValidator<TMaster, TDetail>>();
            }
            catch (Exception)
            {
                _sheetVal = null;
            }
            MasterTableName = typeof(TMaster).Name;
            DetailTableName = typeof(TDetail).Name;
            this.QuerySheetService = querySheetService;
            _SheetAppServiceProvider = sheetAppServiceProvider;
        }

        /// <summary>
        /// 保存单据: the request's "master" and "details"; a master without sheet_no is a new sheet.
        /// </summary>
        public ResponseDto<TMasterDTO> SaveSheet(ServiceBase.BusinessContext context)
        {
            // Reads the request's "master" and "details" values, which Mapster then maps onto the
            // entity types used by the validator and the provider.
            var masterDto = context.GetRequestValue<TMasterDTO>("master");
            var detailsDto = context.GetRequestValue<List<TDetailDTO>>("details");

            var m = masterDto.Adapt<TMaster>();
            var d = detailsDto.Adapt<List<TDetail>>();

            // A sheet_no that is null or "" routes to the insert path; any other value routes to
            // the update path.
            return string.IsNullOrEmpty(m.sheet_no) ? SaveNewInner(m, d, context) : SaveUpdateInner(m, d, context);
        }

        /// <summary>
        /// 保存到数据库
        /// </summary>
        /// <param name="m"></param>
        /// <param name="d"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        private ResponseDto<TMasterDTO> SaveNewInner(TMaster m, List<TDetail> d, ServiceBase.BusinessContext context)
        {
            // The same response object carries either the validation failure or, after commit, the
            // freshly read master.
            var success = new ResponseDto<TMasterDTO>() { success = true };
            if (SheetValidator != null)
            {
                //基本验证
                var err = string.Empty;
                // Validation runs before any connection is opened, so a refusal costs no database
                // work.
                if (!_sheetVal.ValidateBeforeNewSave(m, d, ref err))
                {
                    //场景验证
                    success.success = false;
                    success.message = err;
                    return success;
                }
            }

            using (var conn = Connection)
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    try
                    {
                        // Each hook gets the same transaction. The first one that fails hands its
                        // response and the transaction to SetFail and ends the chain, so later
                        // hooks and the audit rows never run.
                        var requ = _SheetAppServiceProvider.BeforeNewSave(trans, m, d, context);
                        if (!requ.success) return SetFail<TMasterDTO>(trans, requ);

                        // The re-read after commit uses m.sheet_no. A new sheet is found only if
                        // some step in this chain assigns its number onto m.
                        requ = _SheetAppServiceProvider.SaveNew(trans, m, d, context);
                        if (!requ.success) return SetFail<TMasterDTO>(trans, requ);

                        requ = _SheetAppServiceProvider.AfterSaveNew(trans, m, d, context);
                        if (!requ.success) return SetFail<TMasterDTO>(trans, requ);

                        // A failure while writing approval-flow rows rolls back the whole save.
                        var auditRes = CreateAuditInfo(trans, m, d, context);
                        if (!auditRes.success) return SetFail<TMasterDTO>(trans, auditRes);
                        // Commit happens only after all three hooks and the audit-flow rows
                        // succeed. The exception handler below rolls everything back and returns
                        // the exception message instead.
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        return new ResponseDto<TMasterDTO>() { success = false, message = ex.Message };
                    }
                }
            }
            // The read happens after the connection is disposed, so it sees committed data. Its
            // Result becomes the response payload.
            var res = QuerySheetService.GetMaster(m.sheet_no, context);

            success.Result = res.Result;
            return success;
        }

        private ResponseDto<TMasterDTO> SaveUpdateInner(TMaster m, List<TDetail> d, ServiceBase.BusinessContext context)
        {
            var success = new ResponseDto<TMasterDTO>() { success = true };
            if (SheetValidator != null)
            {
                //基本验证
                var err = string.Empty;
                // The three extra arguments are passed as null, so the validator gets only the
                // incoming master and details.
                if (!_sheetVal.ValidateBeforeUpdateSave(m, d, null, null, null, ref err))
                {
                    success.success = false;
                    success.message = err;
                    return success;
                }
            }

            using (var conn = Connection)
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    try
                    {
                        var requ = _SheetAppServiceProvider.BeforeUpdateSave(trans, m, d, context);
                        if (!requ.success) return SetFail<TMasterDTO>(trans, requ);

                        requ = _SheetAppServiceProvider.SaveUpdate(trans, m, d, context);
                        if (!requ.success) return SetFail<TMasterDTO>(trans, requ);

                        requ = _SheetAppServiceProvider.AfterUpdateSave(trans, m, d, context);
                        if (!requ.success) return SetFail<TMasterDTO>(trans, requ);

                        // Unlike the insert path, an update writes no approval-flow rows.
                        trans.Commit();
                    }
                    catch (Exception ex)
                    {
                        trans.Rollback();
                        return new ResponseDto<TMasterDTO>() { success = false, message = ex.Message };
                    }
                }
            }
            var res = QuerySheetService.GetMaster(m.sheet_no, context);
            success.Result = res.Result;
            return success;
        }

        /// <summary>
        /// Writes one pending approval row per configured step for a new sheet. It never throws:
        /// any exception, including a branch number shorter than four characters, becomes a failed
        /// response that makes SaveNewInner roll back.
        /// </summary>
        protected virtual ResponseDto CreateAuditInfo(IDbTransaction trans, TMaster master, List<TDetail> details, ServiceBase.BusinessContext context)
        {
            var success = new ResponseDto() { success = true };
            try
            {
                var sql = @"select branch_header,trade_type from t_bd_branch_info where branch_no=@branch_no";
                // Looks up the branch by the first four characters of the current branch number.
                // The lookups go through Connection, not the transaction's connection.
                var branch = this.Connection.QueryFirstOrDefault<JALVINO.XN6.Entity.t_bd_branch_info>(sql, new { branch_no = context.CurrentBranchNo.Substring(0, 4) });
                // Rows are written only when no branch is found, or when the branch has
                // branch_header "0000" and trade_type other than "1". For example, header "0000"
                // with trade_type "2" continues, while header "0101" returns at once.
                if ((branch != null) && (branch.branch_header != "0000" || branch.trade_type == "1")) //不是开发区总店时,与1者 无需验证
                    return success;

                sql = @"select real_cnt from t_au_project_master where sheet_id=@sheet_id and is_audited='1'";
                // The project is matched on master.trans_no, not sheet_no. Only an audited ('1')
                // project supplies real_cnt, the number of steps to create.
                var am = this.Connection.QueryFirstOrDefault<JALVINO.XN6.Entity.t_au_project_master>(sql, new { sheet_id = master.trans_no });

                if (am == null)  //如果没有审批流程的话 此句话不执行
                    return success;

                var auditPos = "@sheet_id,@au_id,@sheet_no,@sheet_amt,@is_audited,@is_pass,@creator,@create_date";
                // Strips the @ signs to build the column list, giving "insert into
                // t_au_sheet_auditflow(sheet_id,au_id,sheet_no,sheet_amt,is_audited,is_pass,creator,create_date)
                // values(@sheet_id,@au_id,...)".
                var sqlInfo = string.Format(@"insert into t_au_sheet_auditflow({0}) values({1})", auditPos.Replace("@", ""), auditPos);
                var connection = trans.Connection;
                var sheetAmt = GetSheetAmt(master);

                // au_id counts from 1 to real_cnt inclusive. With real_cnt 3, steps 1, 2 and 3 are
                // inserted, and a real_cnt of 0 inserts nothing.
                var j = 1;
                while (j <= am.real_cnt)
                {
                    // Every step starts as not audited and not passed ("0"), stamped with the
                    // sheet's operator and operation date.
                    var z = new { sheet_id = master.trans_no, au_id = j, sheet_no = master.sheet_no, sheet_amt = sheetAmt, is_audited = "0", is_pass = "0", creator = master.oper_id, create_date = master.oper_date };
                    connection.Execute(sqlInfo, z, trans);

                    j++;
                }
            }
            catch (Exception ex)
            {
                success.message = ex.Message;
                success.success = false;
            }

            return success;
        }

        /// <summary>
        /// Reads a sheet_amt property by reflection, since the master interface need not have one.
        /// Without that property the amount written is null; otherwise the value goes through
        /// SIConverter.TryDec with 0 as its second argument.
        /// </summary>
        private decimal? GetSheetAmt(TMaster mst)
        {
            var p = mst.GetType().GetProperty("sheet_amt");
            if (p == null)
            {
                return null;
            }
            var v = p.GetValue(mst);
            return SIConverter.TryDec(v, 0);
        }

        #region 删除单据功能
        /// <summary>
        /// Deletes the sheets listed under "sheetNoList" one by one, each in its own transaction,
        /// and stops at the first failure. For [A, B, C] where B fails, A stays deleted, B is
        /// rolled back, C is never tried, and B's failure is returned.
        /// </summary>
        public ResponseDto DeleteSheet(ServiceBase.BusinessContext context)
        {
            var sheetNos = context.GetRequestValue<List<string>>("sheetNoList");

            for (var i = 0; i < sheetNos.Count; i++)
            {
                var success = DeleteSheet(sheetNos[i], context);
                if (!success.success)
                {
                    return success;
                }
            }

            return new ResponseDto() { success = true };
        }

        /// <summary>
        /// The outer catch covers failures outside the transaction, such as opening the connection.
        /// The inner catch rolls back errors raised by the hooks or the SQL.
        /// </summary>
        private ResponseDto DeleteSheet(string sheetNo, ServiceBase.BusinessContext context)
        {
            var success = new ResponseDto() { success = true };
            try
            {
                if (SheetValidator != null)
                {
                    var err = string.Empty;
                    if (!_sheetVal.ValidateBeforeDelete(sheetNo, ref err))
                    {
                        success.success = false;
                        success.message = err;
                        return success;
                    }
                }

                using (var conn = Connection)
                {
                    conn.Open();
                    using (var trans = conn.BeginTransaction())
                    {
                        try
                        {
                            // The provider's response replaces the running result, so on success
                            // the method returns whatever BeforeDelete returned.
                            success = _SheetAppServiceProvider.BeforeDelete(trans, sheetNo, context);
                            if (!success.success)
                            {
                                trans.Rollback();
                                return success;
                            }

                            // An approved, audited or missing sheet deletes nothing, which rolls
                            // back and fails the delete.
                            if (!DeleteDetail(trans, sheetNo))
                            {
                                success.success = false;
                                success.message = "删除失败.确保单据存在并且未被审核";
                                trans.Rollback();
                                return success;
                            }

                            var resu = _SheetAppServiceProvider.AfterDelete(trans, sheetNo, context);
                            if (!resu.success)
                            {
                                success.success = false;
                                success.message = resu.message;
                                trans.Rollback();
                                return success;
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
                success.message = ex.Message;
                success.success = false;
            }

            return success;
        }

        /// <summary>
        /// Removes, in one SQL batch, the master, its details and both approval tables for the
        /// sheet. This happens only if the master exists with approve_flag and audit_status both
        /// not '1'. Under SQL comparison rules a NULL in either flag also fails the check.
        /// </summary>
        protected virtual bool DeleteDetail(IDbTransaction trans, string sheetNo)
        {
            var connection = trans.Connection;

            var sheettable = typeof(TMaster).Name;
            var sheetdetail = typeof(TDetail).Name;

            var sqlSheet =
                $@"
                if exists(select 1 from {sheettable} where sheet_no=@sheet_no and approve_flag<>'1' and  audit_status<>'1')
                begin
                    delete from {sheettable}  where sheet_no=@sheet_no;
                    delete from {sheetdetail}   where sheet_no=@sheet_no;
                    delete from t_au_sheet_auditflow   where sheet_no=@sheet_no;
                    delete from t_au_sheet_master   where sheet_no=@sheet_no;
                end
            ";
            var reuls = connection.Execute(sqlSheet, new { sheet_no = sheetNo }, trans);
            // Execute reports affected rows. It is 0 when the existence check fails, so only a
            // sheet that was actually removed returns true.
            return reuls > 0;
        }
        #endregion

        /// <summary>
        /// Approves in a fixed order inside one transaction: approval-flow check, BeforeApprove,
        /// DoApprove, then AfterApprove. Any failing step ends the chain; after commit the master
        /// is re-read into the result.
        /// </summary>
        public ResponseDto<TMasterDTO> ApproveSheet(ServiceBase.BusinessContext context)
        {
            var masterDto = context.GetRequestValue<TMasterDTO>("master");
            var detailsDto = context.GetRequestValue<List<TDetailDTO>>("details");

            var m = masterDto.Adapt<TMaster>();
            var d = detailsDto.Adapt<List<TDetail>>();

            var success = new ResponseDto<TMasterDTO>() { success = true };
            if (SheetValidator != null)
            {
                //基本验证
                var err = string.Empty;
                if (!_sheetVal.ValidateBeforeApprove(m, d, ref err))
                {
                    //场景验证
                    success.success = false;
                    success.message = err;
                    return success;
                }
            }

            using (var conn = Connection)
            {
                conn.Open();
                using (var trans = conn.BeginTransaction())
                {
                    try
                    {
                        var resu = HandleAuditInfoBeforeApprove(trans, m, d, context);
                        if (!resu.success)
                        {
                            return SetFail<TMasterDTO>(trans, resu);
                        }

                        var requ = _SheetAppServiceProvider.BeforeApprove(trans, m, d, context);
                        if (!requ.success)
                        {
                            return SetFail<TMasterDTO>(trans, requ);
                        }

                        var reqn = DoApprove(trans, m, d, context);
                        if (!reqn.success)
                        {
                            return SetFail<TMasterDTO>(trans, reqn);
                        }

                        var reqw = _SheetAppServiceProvider.AfterApprove(trans, m, d, context);
                        if (!reqw.success)
                        {
                            return SetFail<TMasterDTO>(trans, reqw);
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
            var sheet = QuerySheetService.GetMaster(m.sheet_no, context);
            success.Result = sheet.Result;

            return success;
        }

        /// <summary>
        /// 审批前，检查单据是否符合审批处理，（如果接口的调用的时候无需检查的话请提供入口）
        /// </summary>
        /// <param name="master"></param>
        /// <param name="details"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected virtual bool NeedAudit(TMaster master, List<TDetail> details, ServiceBase.BusinessContext context)
        {
            return true;
        }

        /// <summary>
        /// Blocks approval while the sheet's approval flow is in certain states, as reported by the
        /// stored procedure. An empty result, or any record whose err is "-1", lets approval
        /// proceed.
        /// </summary>
        protected virtual ResponseDto HandleAuditInfoBeforeApprove(IDbTransaction trans, TMaster master, List<TDetail> details, ServiceBase.BusinessContext context)
        {
            ResponseDto resu = new ResponseDto() { success = true };
            if (!NeedAudit(master, details, context))
            {
                return resu;
            }
            //检查审批数据
            var connection = trans.Connection;
            // The sheet type is the first two characters of sheet_no. A shorter or null number
            // throws here, and ApproveSheet turns that into a rollback and failure.
            var resultlist =
                connection.Query<JALVINO.XN6.Domain.Admin.Contract.AuditTabResult>("pr_get_sheet_status",
                    new { sheet_type = master.sheet_no.Substring(0, 2), sheet_no = master.sheet_no }, trans,
                    commandType: CommandType.StoredProcedure).ToList();

            //上述操作有错误时 接下来就不需要往下执行了；
            var err = "";
            string flag = "";
            string auflag = "";
            foreach (var record in  resultlist)
            {
                err = record.err.ToString();
                flag = record.approve_flag.ToString();
                auflag = record.audit_status.ToString();
                if (err == "-1")
                {
                    return resu;
                }
                //流程状态：0、未启动；1、已启动；2、已回退 ；3、废弃、4、完成 
                if ((auflag == "0") || (auflag == "1"))
                {
                    continue;
                }
                else if (auflag == "2")
                {
                    resu.message = "审批不通过，不能进行审核！";
                    resu.success = false;
                    return resu;
                }
                else if (auflag == "3")
                {
                    resu.message = "审批还没完成，不能进行审核！";
                    resu.success = false;
                    return resu;
                }
                else if (auflag == "4")
                {
                    resu.message = "审批还没完成，不能进行审核！";
                    resu.success = false;
                    return resu;
                }
            };

            return resu;
        }

        /// <summary>
        /// 进行审核，更新数据
        /// </summary>
        /// <param name="trans"></param>
        /// <param name="master"></param>
        /// <param name="details"></param>
        /// <param name="context"></param>
        /// <returns></returns>
        protected virtual ResponseDto DoApprove(IDbTransaction trans, TMaster master, List<TDetail> details, ServiceBase.BusinessContext context)
        {
            string mastertablename = typeof(TMaster).Name;
            // Approves only a sheet whose approve_flag is '0': it sets the flag to '1', stamps
            // work_date with the database server's time, and records the current operator as
            // confirm_man.
            string sql = $@"if exists(select 1 from {mastertablename} where sheet_no=@sheet_no and approve_flag='0')
                    begin
                        update {mastertablename} set approve_flag='1', work_date=getdate(),confirm_man=@oper_id where  sheet_no=@sheet_no
                    end
             ";
            // n is the number of rows updated. It is 0 when the sheet is missing or its flag is
            // not '0', which yields the failure message.
            int n = trans.Connection.Execute(sql, new { sheet_no = master.sheet_no, oper_id = context.CurrentOperId }, trans);

            return new ResponseDto() { success = (n > 0),
                message = (n <= 0 ? "审核失败.确保单据存在或者已经被审核了" : "") };
        }

        /// <summary>
        /// 获得删除 审核用的数据
        /// </summary>
        /// <param name="sheetNos"></param>
        /// <returns></returns>
        protected virtual T GetMaster<T>(string sheetNos)
        {
            // The table is named after T, and QueryFirst throws when no row matches. No
            // transaction is passed, so the read runs outside any open transaction.
            var mastertablename = typeof(T).Name;
            var mastersql = $"select * from {mastertablename} where sheet_no =@sheet_no";
            var masters = Connection.QueryFirst<T>(mastersql, new { sheet_no = sheetNos }, null);
            return masters;
        }
        protected virtual List<T> GetMasters<T>(List<string> sheetNos)
        {
            var mastertablename = typeof(T).Name;
            // Dapper expands the list into one parameter per sheet number for the IN clause.
            var mastersql = $"select * from {mastertablename} where sheet_no in @sheet_no";
            var masters = Connection.Query<T>(mastersql, new { sheet_no = sheetNos }, buffered: true).ToList();
            return masters;
        }
        protected virtual List<T> GetDetails<T>(string sheetNo)
        {
            // Always reads DetailTableName. T only controls how the rows are mapped.
            var detailsql = $"select * from {DetailTableName} where sheet_no=@sheet_no";
            var details = Connection.Query<T>(detailsql, new { sheet_no = sheetNo }, buffered: true).ToList();
            return details;
        }
        protected virtual List<TMaster> GetMasters(List<string> sheetNos)
        {
            return GetMasters<TMaster>(sheetNos);
        }
        protected virtual List<TDetail> GetDetails(string sheetNo)
        {
            return GetDetails<TDetail>(sheetNo);
        }

        /// <summary>
        /// Refreshes each DTO's time_stamp from the master table, matching rows to DTOs by
        /// sheet_no. When two DTOs share a number, only the first receives the value, and DTOs with
        /// no row keep their old stamp.
        /// </summary>
        protected void UpdateTimeStamp(List<TMasterDTO> masters)
        {
            var timeStamsql = $@" select sheet_no,time_stamp from {MasterTableName} where sheet_no in @sheet_no";
            var timemasters = Connection.Query<TMaster>(timeStamsql, new { sheet_no = masters.Select(x => x.sheet_no).ToList() }, buffered: true).ToList();
            timemasters.ForEach(x =>
                masters.First(y => y.sheet_no == x.sheet_no).time_stamp = x.time_stamp
            );
        }
    }
}
