/*
 * Appends five amount columns (mo_amt, notax_mo_amt, mi_amt, notax_mi_amt, tax_amt) to the
 * caller's grid column list for the RptDirectDeliveryQueryBranch report. It does so only when
 * OperGrantService reports a DeniedAll or CostPrice price right for the operator; otherwise the
 * list stays as it was. Unlike the branch Analyze controller, this one has no diff_amt column and
 * sets no cellCss.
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
    /// Stateless implementation of IGridColumnCtrl; each call does its own rights lookup.
    /// </summary>
    public class RptDirectDeliveryQueryBranchColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Mutates cols in place. A null list fails only if one of the two grants matches.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Each of the five columns is 90 wide and uses the amount formatter. Their orderIndex
            // values run 7, 8, 10, 11, 12.
            t_sys_grid_column_setting colMoAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBranch", field = "mo_amt", title = "调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting colNoTaxMoAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBranch", field = "notax_mo_amt", title = "不含税调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting colMiAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBranch", field = "mi_amt", title = "调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting colNoTaxMiAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBranch", field = "notax_mi_amt", title = "不含税调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBranch", field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };

            OperGrantService ogServ = new OperGrantService();
            // Only membership in the returned grants is tested, never the order.
            List<PriceGrantType> grants = ogServ.GetPriceRights(operId);
            // When DeniedAll is present, the CostPrice test is never evaluated. Both branches add
            // the identical five columns.
            if (grants.Contains(PriceGrantType.DeniedAll))
            {
                // Added after any columns already in the list, so existing entries keep their
                // positions.
                cols.Add(colMoAmt);
                cols.Add(colNoTaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNoTaxMiAmt);
                cols.Add(colTaxAmt);
            }
            else if (grants.Contains(PriceGrantType.CostPrice))
            {
                // Runs only when DeniedAll is missing and CostPrice is present. With neither
                // grant, nothing is added.
                cols.Add(colMoAmt);
                cols.Add(colNoTaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNoTaxMiAmt);
                cols.Add(colTaxAmt);
            }

        }
    }
}
