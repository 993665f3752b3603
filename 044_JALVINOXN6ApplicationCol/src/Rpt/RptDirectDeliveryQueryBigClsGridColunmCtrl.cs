/*
 * Appends the transfer amount, tax and reference cost price columns to the major-category transfer
 * query grid, filtered by the operator's price rights. The new columns take their flag from the
 * first entry already in the list. The same settings can therefore serve whichever grid calls this
 * method.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 调拨查询大类图表进销显示控制器
    /// </summary>
    public class RptDirectDeliveryQueryBigClsGridColunmCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling runs first. The list it leaves must hold at least one entry,
            // because cols[0] is read below, and an empty list makes that indexer throw.
            base.DealColumnsWithOperRights(operId, cols);
            // Copying cols[0].flag gives every new column the flag of the grid being built,
            // instead of a fixed string.
            t_sys_grid_column_setting mo_amt_input = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "mo_amt", title = "调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting notax_mo_amt_input = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "notax_mo_amt", title = "不含税调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            t_sys_grid_column_setting mi_amt_input = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "mi_amt", title = "调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting notax_mi_amt_input = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "notax_mi_amt", title = "不含税调入金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            t_sys_grid_column_setting tax_amt_input = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            // cost_price differs from the amount columns: it uses the price formatter, is not
            // sortable, and its orderIndex 9 places it between notax_mo_amt (8) and mi_amt (10).
            t_sys_grid_column_setting cost_price_input = new t_sys_grid_column_setting() { flag = cols[0].flag, field = "cost_price", title = "参考成本价", width = 86, align = "right", halign = "center", formatter = "price", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            var operGrantSrv = new OperGrantService();
            var userGrants = operGrantSrv.GetPriceRights(operId);
            // ALL appends all six columns.
            if (userGrants.Contains(PriceGrantType.ALL))
            {
                cols.Add(mo_amt_input);
                cols.Add(notax_mo_amt_input);
                cols.Add(mi_amt_input);
                cols.Add(notax_mi_amt_input);
                cols.Add(tax_amt_input);
                cols.Add(cost_price_input);
            }
            else
            {
                // MOVE_IN unlocks the transfer-out and transfer-in amounts, with and without tax,
                // plus the tax amount. The cost price is not included.
                if (userGrants.Contains(PriceGrantType.MOVE_IN))
                {
                    cols.Add(mo_amt_input);
                    cols.Add(notax_mo_amt_input);
                    cols.Add(mi_amt_input);
                    cols.Add(notax_mi_amt_input);
                    cols.Add(tax_amt_input);
                }
                // COST adds only the reference cost price, independently of MOVE_IN. For example,
                // rights {COST} add just cost_price, and rights {MOVE_IN, COST} add all six
                // columns.
                if (userGrants.Contains(PriceGrantType.COST))
                {
                    cols.Add(cost_price_input);
                }
            }
        }
    }
}
