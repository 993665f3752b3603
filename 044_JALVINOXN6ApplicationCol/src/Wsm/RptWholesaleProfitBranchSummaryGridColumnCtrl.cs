/*
 * Appends cost and gross-profit columns to the branch profit summary grid for operators holding
 * price right 0 or 2; otherwise cols keeps exactly what the base step produced. Both columns use
 * the fixed flag RptWholesaleProfitBranchSummary, positions 6 and 7, the amount formatter, and are
 * marked editable and printable.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Wsm
{
    public class RptWholesaleProfitBranchSummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            //权限管理
            OperGrantService operGrantService = new OperGrantService();
            // Fetched after the base step, so the columns below are appended to its result.
            var priceRights = operGrantService.GetPriceRights(operId);
            var col_avg_cost_amt = new t_sys_grid_column_setting
            {
                flag = "RptWholesaleProfitBranchSummary",
                field = "avg_cost_amt",
                title = "成本金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };

            var col_profit_amt = new t_sys_grid_column_setting
            {
                flag = "RptWholesaleProfitBranchSummary",
                field = "profit_amt",
                title = "毛利",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };


            // Right 0 and right 2 give identical output. Returning after right 0 stops an operator
            // who holds both from receiving avg_cost_amt and profit_amt twice.
            if (priceRights.Contains((PriceGrantType)0))
            {
                cols.Add(col_avg_cost_amt);
                cols.Add(col_profit_amt);
                return;
            }
            if (priceRights.Contains((PriceGrantType)2))
            {
                cols.Add(col_avg_cost_amt);
                cols.Add(col_profit_amt);
            }
        }
    }
}
