/*
 * Appends amount columns, and possibly a cost_price column, to a grid column list, taking the flag
 * from the list's first entry rather than a fixed string. Which columns are added depends on the
 * operator's price rights from OperGrantService. DeniedAll adds all six and returns. CostPrice
 * adds the five amount columns, and WithTaxPrice separately adds cost_price. Because the flag is
 * read from cols[0], the list must already hold at least one column.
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
    /// No fields; output depends only on the arguments and the rights lookup.
    /// </summary>
    public class RptDirectDeliveryQueryClassColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// cols must be non-null and non-empty. Otherwise indexing cols[0] throws before any rights
        /// are fetched.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Copying cols[0].flag ties the new columns to whichever grid the list belongs to.
            t_sys_grid_column_setting colMoAmt = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "mo_amt", title = "调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting colNoTaxMoAmt = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "notax_mo_amt", title = "不含税调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting colMiAmt = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "mi_amt", title = "调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting colNoTaxMiAmt = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "notax_mi_amt", title = "不含税调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting colTaxAmt = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            // cost_price uses the price formatter, width 86 and orderIndex 9. Its sortable and
            // checkbox are empty strings rather than "1" or "0".
            t_sys_grid_column_setting colCostPrice = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "cost_price", title = "成本价", width = 86, align = "right", halign = "center", formatter = "price", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, operId = "" };

            OperGrantService ogServ = new OperGrantService();
            List<PriceGrantType> grants = ogServ.GetPriceRights(operId);
            // The DeniedAll branch ends with a return, so the WithTaxPrice check below never runs
            // for it.
            if (grants.Contains(PriceGrantType.DeniedAll))
            {
                cols.Add(colMoAmt);
                cols.Add(colNoTaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNoTaxMiAmt);
                cols.Add(colTaxAmt);
                cols.Add(colCostPrice);
                // Without this return, an operator holding both DeniedAll and WithTaxPrice would
                // get cost_price appended a second time.
                return;
            }
            else if (grants.Contains(PriceGrantType.CostPrice))
            {
                // Only the five amount columns are added here. cost_price depends on the separate
                // check below.
                cols.Add(colMoAmt);
                cols.Add(colNoTaxMoAmt);
                cols.Add(colMiAmt);
                cols.Add(colNoTaxMiAmt);
                cols.Add(colTaxAmt);
            }
            // Checked regardless of CostPrice. With {CostPrice, WithTaxPrice} the result is six
            // added columns. With {WithTaxPrice} alone, only cost_price is added. With neither,
            // cols is unchanged.
            if (grants.Contains(PriceGrantType.WithTaxPrice))
            {
                // Appended after any amount columns, with orderIndex 9 between mi_amt's 10 and
                // notax_mo_amt's 8.
                cols.Add(colCostPrice);
            }
        }
    }
}
