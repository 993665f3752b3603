/*
 * Appends the money columns of the daily sales gross-profit detail grid to a column list,
 * according to the operator's price rights. The base handling runs first. Twelve column settings
 * are then built: overall, retail and wholesale amount, cost, profit and margin rate. The rights
 * returned by OperGrantService.GetPriceRights for the operator choose which of them are appended
 * to the caller's list, which is changed in place. Only the revenue columns need SALE, and only
 * the cost, profit and rate columns need COST. ALL grants every column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 销售毛利分析_统计日期-详细列表
    /// </summary>
    public class RptDaySumAndGrossProfitAnalysisProfitGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling runs before anything is added, so the columns built here are
            // appended after whatever it leaves in cols.
            base.DealColumnsWithOperRights(operId, cols);
            var operGrantSrv = new OperGrantService();
            // New objects are built on each call, so the settings added to one list are never
            // shared with another call. All twelve carry the same flag, width 80 and right
            // alignment. orderIndex runs from 3 to 14 across them. The rate columns use the
            // percent formatter and the rest use amount.
            var total_amt = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisProfit", field = "total_amt", title = "销售金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            var avg_cost_amt = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisProfit", field = "avg_cost_amt", title = "销售成本", width =80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            var avg_profit_amt = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisProfit", field = "avg_profit_amt", title = "销售毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            var avg_rate = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisProfit", field = "avg_rate", title = "销售毛利率", width = 80, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, operId = "" };

            var sale_amt = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisProfit", field = "sale_amt", title = "零售金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            var sale_cost = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisProfit", field = "sale_cost", title = "零售成本", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, operId = "" };
            var sale_profit = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisProfit", field = "sale_profit", title = "零售毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, operId = "" };
            var sale_rate = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisProfit", field = "sale_rate", title = "零售毛利率", width = 80, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };

            var so_amt = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisProfit", field = "so_amt", title = "批发金额", width =80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            var so_cost = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisProfit", field = "so_cost", title = "批发成本", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            var so_profit = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisProfit", field = "so_profit", title = "批发毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            var so_rate = new t_sys_grid_column_setting() { flag = "RptDaySumAndGrossProfitAnalysisProfit", field = "so_rate", title = "批发毛利率", width = 80, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, operId = "" };

            // Columns that are not appended are simply absent from cols. None of them is added
            // with hidden set.
            var userGrants = operGrantSrv.GetPriceRights(operId);
            // ALL skips the individual checks and appends all twelve columns in orderIndex order.
            if (userGrants.Contains(PriceGrantType.ALL))
            {
                cols.Add(total_amt);
                cols.Add(avg_cost_amt);
                cols.Add(avg_profit_amt);
                cols.Add(avg_rate);
                cols.Add(sale_amt);
                cols.Add(sale_cost);
                cols.Add(sale_profit);
                cols.Add(sale_rate);
                cols.Add(so_amt);
                cols.Add(so_cost);
                cols.Add(so_profit);
                cols.Add(so_rate);
            }
            else
            {
                // Without ALL, SALE and COST are checked independently and their column sets do
                // not overlap, so no column is added twice. Holding both gives all twelve columns,
                // but in a different list order than the ALL branch. Each object keeps its
                // orderIndex unchanged.
                if (userGrants.Contains(PriceGrantType.SALE))
                {
                    // SALE exposes only the three revenue amounts: overall, retail and wholesale.
                    cols.Add(total_amt);
                    cols.Add(sale_amt);
                    cols.Add(so_amt);
                }
                if (userGrants.Contains(PriceGrantType.COST))
                {
                    // COST brings the cost, profit and margin-rate columns for all three sales
                    // kinds. The rate columns sit here rather than under SALE, so an operator
                    // holding SALE alone sees no rate. For example, rights {SALE} add total_amt,
                    // sale_amt and so_amt. Rights containing none of ALL, SALE or COST add
                    // nothing.
                    cols.Add(avg_cost_amt);
                    cols.Add(avg_profit_amt);
                    cols.Add(avg_rate);

                    cols.Add(sale_cost);
                    cols.Add(sale_profit);
                    cols.Add(sale_rate);
                    cols.Add(so_cost);
                    cols.Add(so_profit);
                    cols.Add(so_rate);
                }
            }
        }
    }
}
