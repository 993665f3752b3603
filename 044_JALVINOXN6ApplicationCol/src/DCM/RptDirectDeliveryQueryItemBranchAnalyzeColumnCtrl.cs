/*
 * Appends six amount columns to the caller's grid column list for the
 * RptDirectDeliveryQueryItemBranchAnalyze report: out, tax-excluded out, in, tax-excluded in, tax
 * and diff_amt. It adds them only when OperGrantService reports DeniedAll or CostPrice among the
 * operator's price rights. Both branches add the same set, and otherwise the list is left as is.
 * Each orderIndex is five higher than in the branch Analyze controller, for example 11 instead of
 * 6.
 */
using JALVINO.XN6.Application.Col;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.DCM
{
    /// <summary>
    /// Holds no instance data.
    /// </summary>
    public class RptDirectDeliveryQueryItemBranchAnalyzeColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// cols is mutated in place and is dereferenced only inside a matching grant branch.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Every column uses this flag, right alignment, a centred header and the amount
            // formatter.
            t_sys_grid_column_setting colMoAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryItemBranchAnalyze", field = "mo_amt", title = "调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            // Tax-excluded columns are 130 wide with cellCss ggCss. mo_amt, mi_amt and tax_amt are
            // 90 wide without it.
            t_sys_grid_column_setting colNoTaxMoAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryItemBranchAnalyze", field = "notax_mo_amt", title = "不含税调出金额", width = 130, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "", cellCss = "ggCss" };
            t_sys_grid_column_setting colMiAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryItemBranchAnalyze", field = "mi_amt", title = "调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, operId = "" };
            t_sys_grid_column_setting colNoTaxMiAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryItemBranchAnalyze", field = "notax_mi_amt", title = "不含税调入金额", width = 130, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, operId = "", cellCss = "ggCss" };
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryItemBranchAnalyze", field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            // diff_amt, 120 wide with cellCss ggCss, has orderIndex 19, the last of the six.
            t_sys_grid_column_setting colDiffAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryItemBranchAnalyze", field = "diff_amt", title = "调拨差异金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, operId = "", cellCss = "ggCss" };

            SysSettingService ssServ = new SysSettingService();
            OperGrantService ogServ = new OperGrantService();
            // Grants are consulted only through Contains, so their order does not matter.
            List<PriceGrantType> grants = ogServ.GetPriceRights(operId);
            // DeniedAll takes precedence, and when present the CostPrice check is skipped. Both
            // append the identical six columns.
            if (grants.Contains(PriceGrantType.DeniedAll))
            {
                // Appended in orderIndex order 11, 12, 15, 16, 17, 19 after existing entries.
                cols.Add(colMoAmt);
                cols.Add(colNoTaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNoTaxMiAmt);
                cols.Add(colTaxAmt);
                cols.Add(colDiffAmt);
            }
            else if (grants.Contains(PriceGrantType.CostPrice))
            {
                // Reached only without DeniedAll. If CostPrice is also missing, cols is left
                // unchanged.
                cols.Add(colMoAmt);
                cols.Add(colNoTaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNoTaxMiAmt);
                cols.Add(colTaxAmt);
                cols.Add(colDiffAmt);
            }
        }
    }
}
