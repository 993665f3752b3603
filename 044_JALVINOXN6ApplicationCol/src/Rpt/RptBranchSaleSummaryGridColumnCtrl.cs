/*
 * Adds the sales amount, cost, profit, untaxed cost and profit rate columns to the branch sale
 * summary grid according to the operator's price rights. The base class processes the list first.
 * Every new setting copies the first entry's flag and is marked sortable. Rights come from
 * OperGrantService: 能看所有价 adds all five and returns, and otherwise 能看售价 and 能看成本 each add their
 * own group.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptBranchSaleSummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// 根据操作员权限及其它业务处理字段列
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService svr = new OperGrantService();

            // cols[0] is read after the base call, so an empty list throws
            // ArgumentOutOfRangeException here.
            t_sys_grid_column_setting colSoAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "so_amt", title = "销售金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = ""
            };

            t_sys_grid_column_setting colAvgCostAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_cost_amt", title = "销售成本", width = 79, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, operId = ""
            };

            // Unlike the other columns built here, avg_profit_amt is marked editable.
            t_sys_grid_column_setting colAvgProfitAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_profit_amt", title = "销售利润", width = 79, align = "right", halign = "center", formatter = "amount", editor = "",
                editable = "1", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, operId = ""
            };

            t_sys_grid_column_setting costAmtNoTax = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_cost_amt_notax", title = "不含税销售成本", width = 120, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, operId = ""
            };

            // avg_profit_rate uses the rate formatter rather than percent, and its orderIndex of
            // 10 leaves 9 unused.
            t_sys_grid_column_setting colAvgProfitRate = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "avg_profit_rate", title = "毛利率", width = 79, align = "right", halign = "center", formatter = "rate", editor = "",
                sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = ""
            };

            List<PriceGrantType> rights = svr.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.能看所有价))
            {
                cols.Add(colSoAmt);
                cols.Add(colAvgCostAmt);
                cols.Add(colAvgProfitAmt);
                cols.Add(costAmtNoTax);
                cols.Add(colAvgProfitRate);
                return;
            }
            // For example, an operator with 能看成本 but not 能看售价 gets the four cost-based columns
            // without so_amt. With neither right, nothing is appended.
            if (rights.Contains(PriceGrantType.能看售价))
            {
                cols.Add(colSoAmt);
            }
            if (rights.Contains(PriceGrantType.能看成本))
            {
                cols.Add(colAvgCostAmt);
                cols.Add(colAvgProfitAmt);
                cols.Add(costAmtNoTax);
                cols.Add(colAvgProfitRate);
            }
        }
    }
}
