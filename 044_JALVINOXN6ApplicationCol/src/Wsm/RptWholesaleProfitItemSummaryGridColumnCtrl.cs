/*
 * Completes the item profit summary grid. After the base step, it adds a main supplier column when
 * the operator's branch allows supplier display. It then appends cost, gross profit and untaxed
 * cost columns for price right 0 or 2. The supplier column uses the fixed flag
 * RptWholesaleProfitItemSummary, while the three price columns copy the flag of the first entry in
 * cols, so the supplier step must run first.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Wsm
{
    public class RptWholesaleProfitItemSummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            BranchService bService = new BranchService();
            OperService operService = new OperService();
            t_sys_operator oper = operService.GetOperator(operId);
            // Operator "1001" maps to "0000" without reading oper. For any other id, GetOperator
            // must return an operator, or reading branch_no throws a NullReferenceException.
            var supShowSetting = operId == "1001" ? "0000" : oper.branch_no;

            var col_supcust_name = new t_sys_grid_column_setting
            {
                flag = "RptWholesaleProfitItemSummary",
                field = "supcust_name",
                title = "主供应商",
                width = 120,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 22,
                operId = ""
            };
            // With "0000" the branch lookup is skipped and the column is always added; otherwise
            // only a "1" from GetIsSupVisible adds it.
            if (supShowSetting == "0000" || bService.GetIsSupVisible(supShowSetting) == "1") //是否显示供应商信息
            {
                cols.Add(col_supcust_name);
            }

            //权限管理
            OperGrantService operGrantService = new OperGrantService();
            var priceRights = operGrantService.GetPriceRights(operId);
            // cols[0] is read after the supplier column may have been appended, so cols must hold
            // at least one entry here or an ArgumentOutOfRangeException is thrown. If the base
            // step left cols empty, the supplier column's flag is copied.
            var col_avg_cost_amt = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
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
                orderIndex = 9,
                operId = ""
            };
            var col_profit_amt = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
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
                orderIndex = 10,
                operId = ""
            };
            // Positioned at 12, after cost (9) and profit (10); it is 100 wide against 79 for the
            // other two.
            var col_not_cost_amt = new t_sys_grid_column_setting
            {
                flag = cols[0].flag,
                field = "not_cost_amt",
                title = "不含税成本金额",
                width = 100,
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
                orderIndex = 12,
                operId = ""
            };

            // Rights 0 and 2 add the same three columns. Returning after right 0 keeps them from
            // being added twice when both rights are held.
            if (priceRights.Contains((PriceGrantType)0))
            {
                cols.Add(col_avg_cost_amt);
                cols.Add(col_profit_amt);
                cols.Add(col_not_cost_amt);
                return;
            }
            if (priceRights.Contains((PriceGrantType)2))
            {
                cols.Add(col_avg_cost_amt);
                cols.Add(col_profit_amt);
                cols.Add(col_not_cost_amt);
            }
        }
    }
}
