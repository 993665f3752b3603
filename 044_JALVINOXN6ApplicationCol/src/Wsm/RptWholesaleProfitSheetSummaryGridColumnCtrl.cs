/*
 * Appends cost, gross profit and a profit-without-discount column to the sheet profit summary grid
 * when the operator holds price right 0 or 2. Otherwise only the base processing applies. All
 * three carry the fixed flag RptWholesaleProfitSheetSummary at positions 7, 8 and 9, and the third
 * starts hidden and unprinted.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Wsm
{
    public class RptWholesaleProfitSheetSummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            //权限管理
            OperGrantService operGrantService = new OperGrantService();
            // Only rights 0 and 2 are tested below; other rights leave cols as the base step made
            // it.
            var priceRights = operGrantService.GetPriceRights(operId);
            var col_avg_cost_amt = new t_sys_grid_column_setting
            {
                flag = "RptWholesaleProfitSheetSummary",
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
                orderIndex = 7,
                operId = ""
            };

            var col_profit_amt = new t_sys_grid_column_setting
            {
                flag = "RptWholesaleProfitSheetSummary",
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
                orderIndex = 8,
                operId = ""
            };

            // Always added together with the other two, but hidden and excluded from printing by
            // default; it is 120 wide, against 79 for the cost and profit columns.
            var col_notdis_profit_amt = new t_sys_grid_column_setting
            {
                flag = "RptWholesaleProfitSheetSummary",
                field = "notdis_profit_amt",
                title = "不含优惠金额毛利",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                editable = "1",
                sortable = "",
                hidden = "1",
                checkbox = "",
                isPrint = "0",
                styler = "",
                orderIndex = 9,
                operId = ""
            };

            // Both rights give the same three objects; the return after right 0 stops right 2 from
            // adding them again.
            if (priceRights.Contains((PriceGrantType)0))
            {
                cols.Add(col_avg_cost_amt);
                cols.Add(col_profit_amt);
                cols.Add(col_notdis_profit_amt);
                return;
            }
            if (priceRights.Contains((PriceGrantType)2))
            {
                cols.Add(col_avg_cost_amt);
                cols.Add(col_profit_amt);
                cols.Add(col_notdis_profit_amt);
            }
        }
    }
}
