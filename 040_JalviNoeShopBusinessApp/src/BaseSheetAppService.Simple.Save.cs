using Dapper;
using JalviNo.eShop.BusinessApp.Core.BaseModel.SheetDto;
using JalviNo.eShop.BusinessApp.ServiceBase;
using JalviNo.eShop.PosModel;
using System;
using System.Data;
using System.Linq;

namespace JalviNo.eShop.BusinessApp
{
    /// <summary>
    /// Save and the approval steps of the simple sheets (the same steps as the business sheets, on the DTOs
    /// and the provider's master table).
    /// </summary>
    public partial class BaseSheetAppService<TMasterDTO, TDetailDTO, TOrderDTO>
    {
        /// <summary>
        /// 保存单据: the request's "master" and "details"; a master without sheet_no is a new sheet.
        /// </summary>
        public ResponseDto<TMasterDTO> SaveSheet(BusinessContext context)
        {
            TMasterDTO master = context.GetRequestValue<TMasterDTO>("master");
            TDetailDTO details = context.GetRequestValue<TDetailDTO>("details");
            return string.IsNullOrEmpty(master.sheet_no) ? SaveNewInner(master, details, context) : SaveUpdateInner(master, details, context);
        }

        /// <summary>
        /// Creates one pending row in t_au_sheet_auditflow per approval level of the audited project of the
        /// sheet type (head office branches that are not franchises only).
        /// </summary>
        protected virtual ResponseDto CreateAuditInfo(IDbTransaction trans, TMasterDTO master, TDetailDTO details, BusinessContext context)
        {
            var success = new ResponseDto() { success = true };
            try
            {
                var sql = @"select branch_header,trade_type from t_bd_branch_info where branch_no=@branch_no";
                var branch = this.Connection.QueryFirstOrDefault<JALVINO.XN6.Entity.t_bd_branch_info>(sql, new { branch_no = context.CurrentBranchNo.Substring(0, 4) });
                if ((branch != null) && (branch.branch_header != "0000" || branch.trade_type == "1"))
                    return success;

                sql = @"select real_cnt from t_au_project_master where sheet_id=@sheet_id and is_audited='1'";
                var am = this.Connection.QueryFirstOrDefault<JALVINO.XN6.Entity.t_au_project_master>(sql, new { sheet_id = master.trans_no });
                if (am == null)
                    return success;

                var auditPos = "@sheet_id,@au_id,@sheet_no,@sheet_amt,@is_audited,@is_pass,@creator,@create_date";
                var sqlInfo = string.Format(@"insert into t_au_sheet_auditflow({0}) values({1})", auditPos.Replace("@", ""), auditPos);
                var sheetAmt = GetSheetAmt(master);
                for (var j = 1; j <= am.real_cnt; j++)
                {
                    var z = new { sheet_id = master.trans_no, au_id = j, sheet_no = master.sheet_no, sheet_amt = sheetAmt, is_audited = "0", is_pass = "0", creator = master.oper_id, create_date = master.oper_date };
                    trans.Connection.Execute(sqlInfo, z, trans);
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
        /// 审批前检查: the approval-flow status of the sheet (pr_get_sheet_status) must allow the approval.
        /// </summary>
        protected virtual ResponseDto HandleAuditInfoBeforeApprove(IDbTransaction trans, TMasterDTO master, TDetailDTO details, BusinessContext context)
        {
            ResponseDto resu = new ResponseDto() { success = true };
            if (!NeedAudit(master, details, context))
            {
                return resu;
            }
            var resultlist = trans.Connection.Query<JALVINO.XN6.Domain.Admin.Contract.AuditTabResult>("pr_get_sheet_status",
                new { sheet_type = master.sheet_no.Substring(0, 2), sheet_no = master.sheet_no }, trans,
                commandType: CommandType.StoredProcedure).ToList();
            foreach (var record in resultlist)
            {
                //流程状态：0、未启动；1、已启动；2、已回退 ；3、废弃、4、完成
                if (record.err == "-1")
                {
                    return resu;
                }
                if (record.audit_status == "2")
                {
                    resu.message = "审批不通过，不能进行审核！";
                    resu.success = false;
                    return resu;
                }
                if (record.audit_status == "3" || record.audit_status == "4")
                {
                    resu.message = "审批还没完成，不能进行审核！";
                    resu.success = false;
                    return resu;
                }
            }
            return resu;
        }

        /// <summary>
        /// 进行审核: sets approve_flag on the unapproved master row; approving twice fails.
        /// </summary>
        protected virtual ResponseDto DoApprove(IDbTransaction trans, TMasterDTO master, TDetailDTO details, BusinessContext context)
        {
            string mastertablename = _SheetAppServiceProvider.MasterTableName;
            string sql = $@"if exists(select 1 from {mastertablename} where sheet_no=@sheet_no and approve_flag='0')
                    begin
                        update {mastertablename} set approve_flag='1', work_date=getdate(),confirm_man=@oper_id where  sheet_no=@sheet_no
                    end
             ";
            int n = trans.Connection.Execute(sql, new { sheet_no = master.sheet_no, oper_id = context.CurrentOperId }, trans);
            return new ResponseDto() { success = (n > 0), message = (n <= 0 ? "审核失败.确保单据存在或者已经被审核了" : "") };
        }
    }
}
