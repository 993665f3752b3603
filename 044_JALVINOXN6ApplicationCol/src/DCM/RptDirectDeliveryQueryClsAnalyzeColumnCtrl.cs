/*
 * Appends six amount columns, including diff_amt, to the caller's grid column list for the
 * RptDirectDeliveryQueryClsAnalyze report. It does so only when the operator's price rights from
 * OperGrantService include DeniedAll or CostPrice. Both matching branches add the same columns,
 * and otherwise the list is returned unchanged. New column objects are made per call, so reusing a
 * list across calls repeats them.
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
    /// Stateless IGridColumnCtrl implementation.
    /// </summary>
    public class RptDirectDeliveryQueryClsAnalyzeColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Mutates cols. A null list is dereferenced only when a grant branch matches.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Every column uses this fixed flag string, right alignment, a centred header and the
            // amount formatter.
            t_sys_grid_column_setting colMoAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryClsAnalyze", field = "mo_amt", title = "调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            // Tax-excluded columns are 130 wide with cellCss ggCss. The plain out, in and tax
            // columns stay at 90 without cellCss.
            t_sys_grid_column_setting colNoTaxMoAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryClsAnalyze", field = "notax_mo_amt", title = "不含税调出金额", width = 130, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "", cellCss = "ggCss" };
            t_sys_grid_column_setting colMiAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryClsAnalyze", field = "mi_amt", title = "调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting colNoTaxMiAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryClsAnalyze", field = "notax_mi_amt", title = "不含税调入金额", width = 130, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "", cellCss = "ggCss" };
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryClsAnalyze", field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            // diff_amt is 120 wide, also styled ggCss, with the highest orderIndex here, 14.
            t_sys_grid_column_setting colDiffAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryClsAnalyze", field = "diff_amt", title = "调拨差异金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "", cellCss = "ggCss" };

            OperGrantService ogServ = new OperGrantService();
            // The grant list is tested only with Contains.
            List<PriceGrantType> grants = ogServ.GetPriceRights(operId);
            // DeniedAll is tested first, and its presence skips the CostPrice test. The column set
            // added is the same either way.
            if (grants.Contains(PriceGrantType.DeniedAll))
            {
                // Appended in orderIndex order 6, 7, 10, 11, 12, 14 after existing columns.
                cols.Add(colMoAmt);
                cols.Add(colNoTaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNoTaxMiAmt);
                cols.Add(colTaxAmt);
                cols.Add(colDiffAmt);
            }
            else if (grants.Contains(PriceGrantType.CostPrice))
            {
                // Reached without DeniedAll. If CostPrice is also absent, nothing is appended.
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
