/*
 * Adds the price, cost and profit columns of the RptWholesaleProfitTaxSummary report grid,
 * choosing them from the operator's price rights. After the base processing, six column settings
 * are built, covering weighted profit, cost, sales, profit rate and the untaxed cost and sales
 * amounts. The all right appends all six. Without it, the retail and cost rights each add their
 * own group, and the weighted-profit column is left out.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Wsm
{
    public class RptWholesaleProfitTaxSummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Settings service created once per instance by the constructor.
        /// </summary>
        private ISysSettingService _sysSetSrv;

        public RptWholesaleProfitTaxSummaryGridColumnCtrl()
        {
            _sysSetSrv = new SysSettingService();
        }

        /// <summary>
        /// Mutates cols in place by appending zero to six columns after the base class has
        /// processed the list.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService operGrantService = new OperGrantService();
            // Weighted gross profit column at order index 4; it is appended only when the operator
            // holds the all right.
            t_sys_grid_column_setting profitAmtColumn = new t_sys_grid_column_setting()
            {
                flag = "RptWholesaleProfitTaxSummary",
                field = "avg_profit_amt",
                title = "毛利(加权)",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = ""
            };
            t_sys_grid_column_setting costPriceColumn = new t_sys_grid_column_setting() 
            { 
                flag = "RptWholesaleProfitTaxSummary", 
                field = "cost_amt", 
                title = "成本金额", 
                width = 90, 
                align = "right", 
                halign = "center", 
                formatter = "amount", 
                editor = "", 
                sortable = "1", 
                hidden = "0", 
                checkbox = "0", 
                isPrint = "1", 
                styler = "", 
                orderIndex = 5, 
                operId = "" 
            };

            t_sys_grid_column_setting saleAmtColumn = new t_sys_grid_column_setting()
            {
                flag = "RptWholesaleProfitTaxSummary",
                field = "sale_amt",
                title = "销售金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = ""
            };

            // Profit rate uses the "percent" formatter while every other column here uses
            // "amount".
            t_sys_grid_column_setting profitRateColumn = new t_sys_grid_column_setting()
            {
                flag = "RptWholesaleProfitTaxSummary",
                field = "avg_profit_rate",
                title = "毛利率",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "percent",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };

            t_sys_grid_column_setting costPriceNoTaxColumn = new t_sys_grid_column_setting()
            {
                flag = "RptWholesaleProfitTaxSummary",
                field = "notax_cost_amt",
                title = "不含税成本金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = ""
            };

            t_sys_grid_column_setting saleAmtNoTaxColumn = new t_sys_grid_column_setting()
            {
                flag = "RptWholesaleProfitTaxSummary",
                field = "notax_sale_amt",
                title = "不含税销售金额",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId = ""
            };

            // Worked case: an operator whose rights hold retail and cost but not all gets
            // sale_amt, notax_sale_amt, cost_amt, avg_profit_rate and notax_cost_amt (five
            // columns), still without avg_profit_amt; with only retail, two columns; with none of
            // the three rights, none.
            var rights = operGrantService.GetPriceRights(operId);
            // The all right adds the six columns in the order they are declared and skips the
            // separate retail and cost checks.
            if (rights.Contains(PriceGrantType.all))
            {
                cols.Add(profitAmtColumn);
                cols.Add(costPriceColumn);
                cols.Add(saleAmtColumn);
                cols.Add(profitRateColumn);
                cols.Add(costPriceNoTaxColumn);
                cols.Add(saleAmtNoTaxColumn);
            }
            else
            {
                // The retail and cost checks are independent ifs, so an operator with both rights
                // gets the two groups together; the groups share no column, so nothing is added
                // twice.
                if (rights.Contains(PriceGrantType.retail))
                {
                    cols.Add(saleAmtColumn);
                    cols.Add(saleAmtNoTaxColumn);
                }
                // The cost group also carries the profit rate column, so seeing the rate requires
                // the cost right and not the retail right.
                if (rights.Contains(PriceGrantType.cost))
                {
                    cols.Add(costPriceColumn);
                    cols.Add(profitRateColumn);
                    cols.Add(costPriceNoTaxColumn);
                }
            }
        }
    }
}
