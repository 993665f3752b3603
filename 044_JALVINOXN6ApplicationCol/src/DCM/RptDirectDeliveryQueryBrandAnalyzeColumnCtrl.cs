/*
 * Adds six amount columns to the caller's list for the RptDirectDeliveryQueryBrandAnalyze report:
 * out, tax-excluded out, in, tax-excluded in, tax and diff_amt. It does so only when the
 * operator's price rights from OperGrantService contain DeniedAll or CostPrice. The columns are
 * built anew per call and appended, so repeated calls on one list produce duplicates.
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
    /// No instance state; the only inputs are the arguments and the grant lookup.
    /// </summary>
    public class RptDirectDeliveryQueryBrandAnalyzeColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// The list is modified in place. It is dereferenced only inside the two grant branches.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Shared settings across all six columns are the flag, right alignment, centred
            // header, amount formatter, sortable 1 and isPrint 1.
            t_sys_grid_column_setting colMoAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBrandAnalyze", field = "mo_amt", title = "调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            // Tax-excluded columns are widened to 130 and given cellCss ggCss, matching the
            // diff_amt column below.
            t_sys_grid_column_setting colNoTaxMoAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBrandAnalyze", field = "notax_mo_amt", title = "不含税调出金额", width = 130, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "", cellCss = "ggCss" };
            t_sys_grid_column_setting colMiAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBrandAnalyze", field = "mi_amt", title = "调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting colNoTaxMiAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBrandAnalyze", field = "notax_mi_amt", title = "不含税调入金额", width = 130, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "", cellCss = "ggCss" };
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBrandAnalyze", field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            // The diff_amt column is 120 wide with orderIndex 14, placed after tax_amt at 12.
            t_sys_grid_column_setting colDiffAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBrandAnalyze", field = "diff_amt", title = "调拨差异金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, operId = "", cellCss = "ggCss" };

            OperGrantService ogServ = new OperGrantService();
            // The list of PriceGrantType values is used for Contains checks only.
            List<PriceGrantType> grants = ogServ.GetPriceRights(operId);
            // The DeniedAll check comes before CostPrice. Whichever matches first appends the same
            // six columns, so the order of the tests does not change the output.
            if (grants.Contains(PriceGrantType.DeniedAll))
            {
                // Appended in orderIndex sequence 6, 7, 10, 11, 12, 14 after the list's existing
                // entries.
                cols.Add(colMoAmt);
                cols.Add(colNoTaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNoTaxMiAmt);
                cols.Add(colTaxAmt);
                cols.Add(colDiffAmt);
            }
            else if (grants.Contains(PriceGrantType.CostPrice))
            {
                // Reached only without DeniedAll. If CostPrice is also absent, cols is left
                // untouched.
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
