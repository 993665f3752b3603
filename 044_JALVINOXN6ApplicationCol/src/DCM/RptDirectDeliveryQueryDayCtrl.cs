/*
 * Appends five amount columns (mo_amt, notax_mo_amt, mi_amt, notax_mi_amt, tax_amt) to the
 * caller's grid column list when the operator's price rights from OperGrantService include
 * DeniedAll or CostPrice. The columns carry the fixed flag "RptDirectDeliveryQueryBranch" and low
 * orderIndex values 1–4 and 7. No diff_amt or cellCss is used, and the list is unchanged when
 * neither grant is present.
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
    /// No state; each call performs its own rights lookup.
    /// </summary>
    public class RptDirectDeliveryQueryDayCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Side effect only on cols. A null list throws only when a grant matches.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The flag literal here is the same one the branch column controller uses, not a value
            // taken from the list.
            t_sys_grid_column_setting colMoAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBranch", field = "mo_amt", title = "调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, operId = "" };
            t_sys_grid_column_setting colNoTaxMoAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBranch", field = "notax_mo_amt", title = "不含税调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, operId = "" };
            t_sys_grid_column_setting colMiAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBranch", field = "mi_amt", title = "调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            t_sys_grid_column_setting colNoTaxMiAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBranch", field = "notax_mi_amt", title = "不含税调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            // tax_amt has orderIndex 7, leaving 5 and 6 unused by these five columns.
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBranch", field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };

            OperGrantService ogServ = new OperGrantService();
            // Only Contains checks are applied to this list.
            List<PriceGrantType> grants = ogServ.GetPriceRights(operId);
            // DeniedAll short-circuits the CostPrice test. Both branches append the same five
            // columns.
            if (grants.Contains(PriceGrantType.DeniedAll))
            {
                // Added after whatever the caller's list already holds.
                cols.Add(colMoAmt);
                cols.Add(colNoTaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNoTaxMiAmt);
                cols.Add(colTaxAmt);
            }
            else if (grants.Contains(PriceGrantType.CostPrice))
            {
                // Runs only when DeniedAll is absent and CostPrice is present.
                cols.Add(colMoAmt);
                cols.Add(colNoTaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNoTaxMiAmt);
                cols.Add(colTaxAmt);
            }

        }
    }
}
