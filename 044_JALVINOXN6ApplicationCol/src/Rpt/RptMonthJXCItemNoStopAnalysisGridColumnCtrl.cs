/*
 * Adds amount, cost and profit columns to the grid column list of the monthly
 * RptMonthJXCItemNoStopAnalysis report, depending on the operator's price rights. The base
 * handling runs on the list first. Then eleven column settings, each tagged with that flag, are
 * built and the operator's price grants are fetched from OperGrantService. AllRights appends all
 * eleven and returns. Otherwise each grant adds its own group, and an operator without
 * CostPriceNoTax also loses any kb_sale_amt column. The list is edited in place.
 */
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// Only the rights step of BaseGridColumnCtrl is overridden. New column objects are created on
    /// each call, so separate calls never share an instance.
    /// </summary>
    public class RptMonthJXCItemNoStopAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// cols must be non-null since it is edited in place. The base call runs first, so the
        /// kb_sale_amt lookup below acts on the list the base left behind.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService operGrant = new OperGrantService();


            // Every column here carries flag RptMonthJXCItemNoStopAnalysis, right-aligned cells, a
            // centered header, the amount formatter, and the string flags "1" for sortable and
            // printable and "0" for hidden and checkbox. Field, title, width and orderIndex are
            // what differ.
            t_sys_grid_column_setting inAmtColumn = new t_sys_grid_column_setting()
            {
                flag = "RptMonthJXCItemNoStopAnalysis",
                field = "so_amt",
                title = "批发金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = ""
            };
            t_sys_grid_column_setting costColumn = new t_sys_grid_column_setting()
            {
                flag = "RptMonthJXCItemNoStopAnalysis",
                field = "avg_cost_amt",
                title = "销售成本",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 24,
                operId = ""
            };
            // orderIndex values are init_amt 16, pi_amt 19, so_amt 21, pos_amt 23, avg_cost_amt
            // 24, oo_amt 30, cost_change_amt 34, avg_profit_amt 35, mo_cost_amt 39, mi_cost_amt
            // 40, oo_cost_amt 41. They are unrelated to the order in which the columns are
            // appended.
            t_sys_grid_column_setting inCostColumn = new t_sys_grid_column_setting()
            {
                flag = "RptMonthJXCItemNoStopAnalysis",
                field = "init_amt",
                title = "期初成本金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 16,
                operId = ""
            };
            t_sys_grid_column_setting pruAmtColumn = new t_sys_grid_column_setting()
            {
                flag = "RptMonthJXCItemNoStopAnalysis",
                field = "pi_amt",
                title = "采购金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId = ""
            };
            t_sys_grid_column_setting posAmt = new t_sys_grid_column_setting
            {
                flag = "RptMonthJXCItemNoStopAnalysis",
                field = "pos_amt",
                title = "pos金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = ""
            };
            t_sys_grid_column_setting adjCost = new t_sys_grid_column_setting
            {
                flag = "RptMonthJXCItemNoStopAnalysis",
                field = "cost_change_amt",
                title = "成本调整金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 34,
                operId = ""
            };
            t_sys_grid_column_setting otherAmt = new t_sys_grid_column_setting
            {
                flag = "RptMonthJXCItemNoStopAnalysis",
                field = "oo_amt",
                title = "其它金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 30,
                operId = ""
            };
            // mo_cost_amt, mi_cost_amt and oo_cost_amt are 100 wide, the rest 80.
            t_sys_grid_column_setting movedAmt = new t_sys_grid_column_setting
            {
                flag = "RptMonthJXCItemNoStopAnalysis",
                field = "mo_cost_amt",
                title = "调出成本金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 39,
                operId = ""
            };
            t_sys_grid_column_setting movedInAmt = new t_sys_grid_column_setting
            {
                flag = "RptMonthJXCItemNoStopAnalysis",
                field = "mi_cost_amt",
                title = "调入成本金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 40,
                operId = ""
            };
            t_sys_grid_column_setting otherAmtCost = new t_sys_grid_column_setting
            {
                flag = "RptMonthJXCItemNoStopAnalysis",
                field = "oo_cost_amt",
                title = "其他成本金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 41,
                operId = ""
            };
            // Only the profit column sets editable, to an empty string.
            t_sys_grid_column_setting procAmt = new t_sys_grid_column_setting
            {
                flag = "RptMonthJXCItemNoStopAnalysis",
                field = "avg_profit_amt",
                title = "销售毛利",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                editable = "",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 35,
                operId = ""
            };
           
            // The first Contains call would throw on a null grant list. With an empty list nothing
            // is appended, but kb_sale_amt is still removed, because that branch depends only on
            // CostPriceNoTax being absent.
            List<PriceGrantType> grants = operGrant.GetPriceRights(operId);
            // AllRights appends all eleven columns regardless of what other grants the operator
            // also holds.
            if (grants.Contains(PriceGrantType.AllRights))
            {
                cols.Add(inAmtColumn);
                cols.Add(inCostColumn);
                cols.Add(pruAmtColumn);
                cols.Add(costColumn);
                cols.Add(movedAmt);
                cols.Add(movedInAmt);
                cols.Add(otherAmtCost);
                cols.Add(posAmt);
                cols.Add(otherAmt);
                cols.Add(adjCost);
                cols.Add(procAmt);

                // Returning skips the kb_sale_amt removal and keeps the per-grant blocks from
                // appending the same objects again; AllRights plus PurchasePrice would otherwise
                // list pi_amt twice.
                return;
            }

            // The checks below combine freely. For instance, SalePrice alone appends so_amt and
            // removes kb_sale_amt if present, while PublicPrice with CostPriceNoTax appends
            // pos_amt plus eight cost columns and removes nothing.
            if (grants.Contains(PriceGrantType.PublicPrice))
            {
                cols.Add(posAmt);

            }
            // Eight columns are appended, in the order oo_amt, cost_change_amt, avg_cost_amt,
            // mo_cost_amt, mi_cost_amt, oo_cost_amt, init_amt, avg_profit_amt. avg_profit_amt
            // appears only under this grant or AllRights.
            if (grants.Contains(PriceGrantType.CostPriceNoTax))
            {
                cols.Add(otherAmt);
                cols.Add(adjCost);
                cols.Add(costColumn);
                cols.Add(movedAmt);
                cols.Add(movedInAmt);
                cols.Add(otherAmtCost);
                cols.Add(inCostColumn);
                cols.Add(procAmt);
            }
            else
            {
                // Find stops at the first kb_sale_amt match, so only that entry is removed. A null
                // result means no such column and no change.
                var f = cols.Find(p => p.field == "kb_sale_amt");
                if (f != null)
                {
                    cols.Remove(f);
                }
            }
            // Add does not check whether cols already has an so_amt column, so a pre-existing one
            // would be listed twice.
            if (grants.Contains(PriceGrantType.SalePrice))
            {
                cols.Add(inAmtColumn);
            }
            // A missing sale or purchase grant removes nothing. The only removal is tied to
            // CostPriceNoTax.
            if (grants.Contains(PriceGrantType.PurchasePrice))
            {
                cols.Add(pruAmtColumn);
            }
        }
    }
}
