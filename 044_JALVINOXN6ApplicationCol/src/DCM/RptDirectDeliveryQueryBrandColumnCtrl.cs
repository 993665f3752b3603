/*
 * Adds five amount columns (mo_amt, notax_mo_amt, mi_amt, notax_mi_amt, tax_amt) to the caller's
 * grid column list for the RptDirectDeliveryQueryBrand report. It does so when the operator's
 * price rights from OperGrantService include DeniedAll or CostPrice, and makes no change
 * otherwise. All five columns are 90 wide, with no cellCss and no diff_amt column.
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
    /// Stateless; every call queries the rights afresh.
    /// </summary>
    public class RptDirectDeliveryQueryBrandColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// Works by side effect on cols. A null list throws only once a grant branch runs.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // orderIndex values here are 7, 8, 10, 11, 12, with 9 not used by any of these
            // columns.
            t_sys_grid_column_setting colMoAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBrand", field = "mo_amt", title = "调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting colNoTaxMoAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBrand", field = "notax_mo_amt", title = "不含税调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting colMiAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBrand", field = "mi_amt", title = "调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting colNoTaxMiAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBrand", field = "notax_mi_amt", title = "不含税调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting() { flag = "RptDirectDeliveryQueryBrand", field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };

            OperGrantService ogServ = new OperGrantService();
            // Only Contains is applied to the returned grants.
            List<PriceGrantType> grants = ogServ.GetPriceRights(operId);
            // DeniedAll wins when present, and CostPrice is then not checked. Both paths append
            // the same five columns.
            if (grants.Contains(PriceGrantType.DeniedAll))
            {
                // Added after any columns already present, in the order listed.
                cols.Add(colMoAmt);
                cols.Add(colNoTaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNoTaxMiAmt);
                cols.Add(colTaxAmt);
            }
            else if (grants.Contains(PriceGrantType.CostPrice))
            {
                // Runs when DeniedAll is absent and CostPrice is present. With neither grant, no
                // column is added.
                cols.Add(colMoAmt);
                cols.Add(colNoTaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNoTaxMiAmt);
                cols.Add(colTaxAmt);
            }
        }
    }
}
