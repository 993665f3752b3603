/*
 * Three grid column controllers for the wholesale profit summary report, one for each of the flags
 * RptWholesaleProfitSummarycustAnalyze, RptWholesaleProfitSummaryitemAnalyze and
 * RptWholesaleProfitSummarysheetAnalyze, each add a cost-amount column and a gross-profit column
 * to the caller's column list. Each override first hands the list to the base class, then builds
 * the two column settings tagged with its own flag, then reads the operator's price rights from
 * the grant service to decide whether to append them. The three differ only in flag, widths and
 * order indexes.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Wsm
{
    /// <summary>
    /// Controller for the RptWholesaleProfitSummarycustAnalyze grid; it places its two extra
    /// columns at order indexes 6 and 7.
    /// </summary>
    public class RptWholesaleProfitSummarycustAnalyzeGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// Mutates cols in place and returns nothing; whatever is already in the list is kept, and
        /// at most two columns are appended after it.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base processing runs before anything is appended, so the two columns added below
            // are not seen by it.
            base.DealColumnsWithOperRights(operId, cols);
            var operGrantService = new OperGrantService();
            // Only this cost column sets cellCss ("ggCss"); the profit column below leaves it
            // unset, so the two cells can be styled differently.
            t_sys_grid_column_setting costColumn = new t_sys_grid_column_setting
            {
                flag = "RptWholesaleProfitSummarycustAnalyze",
                field = "avg_cost_amt",
                title = "成本金额",
                width = 130,
                align = "right",
                halign = "center",
                formatter = "amt",
                editor = "",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = "",
                cellCss = "ggCss"
            };

            t_sys_grid_column_setting profitColumn = new t_sys_grid_column_setting
            {
                flag = "RptWholesaleProfitSummarycustAnalyze",
                field = "profit_amt",
                title = "毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amt",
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

            // Holding either the all right or the cost right adds both columns, cost first and
            // then profit; an operator with neither, for example one whose rights hold only
            // retail, gets cols exactly as the base call left it.
            var rights = operGrantService.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.all))
            {
                cols.Add(costColumn);
                cols.Add(profitColumn);
            }
            else if (rights.Contains(PriceGrantType.cost))
            {
                cols.Add(costColumn);
                cols.Add(profitColumn);
            }
        }
    }

    /// <summary>
    /// Controller for the RptWholesaleProfitSummaryitemAnalyze grid; its two columns are narrower
    /// (width 79) and sit later, at order indexes 15 and 16.
    /// </summary>
    public class RptWholesaleProfitSummaryitemAnalyzeGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // As in the other two controllers, base processing comes first and the price-right
            // columns are appended afterwards.
            base.DealColumnsWithOperRights(operId, cols);
            var operGrantService = new OperGrantService();
            // The flag here must match this grid's flag so that the added settings belong to the
            // item grid and not to one of its sibling views.
            t_sys_grid_column_setting costColumn = new t_sys_grid_column_setting
            {
                flag = "RptWholesaleProfitSummaryitemAnalyze",
                field = "avg_cost_amt",
                title = "成本金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amt",
                editor = "",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 15,
                operId = "",
                cellCss = "ggCss"
            };

            t_sys_grid_column_setting profitColumn = new t_sys_grid_column_setting
            {
                flag = "RptWholesaleProfitSummaryitemAnalyze",
                field = "profit_amt",
                title = "毛利",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amt",
                editor = "",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = ""
            };

            // Same rule as the sibling controllers: the all or the cost right adds cost and profit
            // together, and any other rights set adds nothing.
            var rights = operGrantService.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.all))
            {
                cols.Add(costColumn);
                cols.Add(profitColumn);
            }
            else if (rights.Contains(PriceGrantType.cost))
            {
                cols.Add(costColumn);
                cols.Add(profitColumn);
            }
        }
    }

    /// <summary>
    /// Controller for the RptWholesaleProfitSummarysheetAnalyze grid; same order indexes as the
    /// custAnalyze view (6 and 7) but a cost column of width 120 instead of 130.
    /// </summary>
    public class RptWholesaleProfitSummarysheetAnalyzeGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Base processing first; the two columns below are then appended only if the rights
            // check passes.
            base.DealColumnsWithOperRights(operId, cols);
            var operGrantService = new OperGrantService();
            t_sys_grid_column_setting costColumn = new t_sys_grid_column_setting
            {
                flag = "RptWholesaleProfitSummarysheetAnalyze",
                field = "avg_cost_amt",
                title = "成本金额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amt",
                editor = "",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 6,
                operId = "",
                cellCss = "ggCss"
            };

            t_sys_grid_column_setting profitColumn = new t_sys_grid_column_setting
            {
                flag = "RptWholesaleProfitSummarysheetAnalyze",
                field = "profit_amt",
                title = "毛利",
                width = 110,
                align = "right",
                halign = "center",
                formatter = "amt",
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

            // Either the all right or the cost right yields both columns in cost-then-profit
            // order; without either, the list is left unchanged here.
            var rights = operGrantService.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.all))
            {
                cols.Add(costColumn);
                cols.Add(profitColumn);
            }
            else if (rights.Contains(PriceGrantType.cost))
            {
                cols.Add(costColumn);
                cols.Add(profitColumn);
            }
        }
    }
}
