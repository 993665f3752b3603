/*
 * Checks package-receive sheets against the database before they are saved, approved or deleted,
 * using Dapper queries on the inherited Connection. Both save checks gather the outbound sheet
 * numbers from the details and look for existing detail rows that already reference any of them.
 * The update check leaves out the rows of the sheet being edited. On failure the HTML-formatted
 * message names only the first conflicting row.
 */
using Dapper;
using JalviNo.eShop.BusinessApp.Core.BaseModel.Entity;
using JalviNo.eShop.BusinessApp.Core.SheetContract.Domain;
using JALVINO.XN6.Entity.DCM;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JalviNo.eShop.BusinessApp.DCM.PR
{
    /// <summary>
    /// 出库校验
    /// </summary>
    public class PRSheetValidator : BaseAppService, ISheetValidator<t_jh_packagereceive_master, t_jh_packagereceive_detail>
    {
        public bool ValidateBeforeNewSave(t_jh_packagereceive_master master, IList<t_jh_packagereceive_detail> details, ref string err)
        {

            // Dapper expands this list into the IN clause, so each detail's outbound number
            // becomes one parameter.
            var sheet_nos = details.Select(x => x.org_do_sheetno).ToList();
            string chksql = $@"select sheet_no, org_do_sheetno from t_jh_packagereceive_detail with(nolock) where  org_do_sheetno in  @sheet_nos  ";
            var checkList = this.Connection.Query<t_jh_packagereceive_detail>(chksql, new { sheet_nos = sheet_nos }).ToList();
            if (checkList.Count == 0)
            {
                err = "";
            }
            else
            {
                err = string.Format("出库单号[{0}]已收货 </br>箱号收货单号&nbsp[{1}]", checkList[0].org_do_sheetno, checkList[0].sheet_no);
            }
            // Passes only when no stored detail row already references any of these outbound
            // numbers.
            return checkList.Count == 0;




        }

        public bool ValidateBeforeUpdateSave(t_jh_packagereceive_master master, IList<t_jh_packagereceive_detail> details, IList<t_jh_packagereceive_detail> addedDetails, IList<t_jh_packagereceive_detail> updatedDetails, IList<t_jh_packagereceive_detail> deletedDetails, ref string err)
        {
            var sheet_nos = details.Select(x => x.org_do_sheetno).ToList();
            // Excluding the current sheet_no stops a re-saved sheet from clashing with its own
            // stored rows.
            string chksql = $@"select sheet_no,org_do_sheetno from t_jh_packagereceive_detail with(nolock) where sheet_no<> @sheet_no and  org_do_sheetno in  @sheet_nos  ";
            var checkList = this.Connection.Query<t_jh_packagereceive_detail>(chksql, new { sheet_no = master.sheet_no, sheet_nos = sheet_nos }).ToList();
            if (checkList.Count == 0)
            {
                err = "";
            }
            else
            {
                err = string.Format("出库单号[{0}]已收货 </br>箱号收货单号&nbsp[{1}]", checkList[0].org_do_sheetno, checkList[0].sheet_no);
            }
            return checkList.Count == 0;
        }

        /// <summary>
        /// Approval has no extra check and always passes.
        /// </summary>
        public bool ValidateBeforeApprove(t_jh_packagereceive_master master, IList<t_jh_packagereceive_detail> details, ref string err)
        {
            return true;
        }

        /// <summary>
        /// A missing sheet counts 0 and returns false; err is never set here.
        /// </summary>
        public bool ValidateBeforeDelete(string sheet_no, ref string err)
        {
            string sql = "select count(1) from t_jh_packagereceive_master where sheet_no=@sheet_no and "
                    + " approve_flag='0' and audit_status='0'";
            //已审核和交接后不能修改和删除
            return this.Connection.QueryFirstOrDefault<int>(sql, new { sheet_no = sheet_no }) > 0;
        }

        public bool ValidateMaster(t_jh_packagereceive_master master, ref string err)
        {
            // Callers must not invoke this, since it always throws.
            throw new NotSupportedException();
        }
    }
}
