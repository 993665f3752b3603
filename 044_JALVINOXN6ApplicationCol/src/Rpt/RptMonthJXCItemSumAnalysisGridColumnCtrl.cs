/*
 * Adds amount and cost columns to the grid column list of the monthly item summary report,
 * according to the operator's price rights. The base handling runs first. Then eleven column
 * settings are built and the operator's price grants are fetched from OperGrantService. AllRights
 * appends all eleven and returns. Otherwise PublicPrice, CostPriceNoTax, SalePrice and
 * PurchasePrice each append their own columns to the caller's list. No column is ever removed
 * here.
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
    /// Only the rights step of BaseGridColumnCtrl is overridden. The column objects are created on
    /// each call.
    /// </summary>
    public class RptMonthJXCItemSumAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// cols must be non-null because columns are appended to it in place after the base step
        /// has run on it.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService operGrant = new OperGrantService();


            // All columns share right alignment, a centered header, the amount formatter, and
            // string flags "1" for sortable and printable and "0" for hidden and checkbox. Only
            // pi_nottax_amt sets a flag value, RptMonthJXCItemSumAnalysis.
            t_sys_grid_column_setting inAmtColumn = new t_sys_grid_column_setting()
            {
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
            // 24, oo_amt 30, cost_change_amt 34, pi_nottax_amt 38, mo_cost_amt 39, mi_cost_amt 40,
            // oo_cost_amt 41. Append order differs from these.
            t_sys_grid_column_setting inCostColumn = new t_sys_grid_column_setting()
            {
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
            // Despite the variable name, this pi_nottax_amt column is appended under
            // PurchasePrice, not PublicPrice. It is 100 wide, like the three cost columns after
            // it.
            t_sys_grid_column_setting publicAmt = new t_sys_grid_column_setting
            {
                flag = "RptMonthJXCItemSumAnalysis",
                field = "pi_nottax_amt",
                title = "不含税采购金额",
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
                orderIndex = 38,
                operId = ""
            };
            t_sys_grid_column_setting movedAmt = new t_sys_grid_column_setting
            {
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
            

            // A null grant list would throw at Contains. An empty list leaves cols exactly as the
            // base step left it, since this method has no removal branch.
            List<PriceGrantType> grants = operGrant.GetPriceRights(operId);
            // AllRights overrides the other grants and appends all eleven columns.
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
                cols.Add(publicAmt);

                // The return keeps the checks below from appending the same objects a second time;
                // AllRights plus PurchasePrice would otherwise add pi_amt and pi_nottax_amt twice.
                return;
            }

            // The checks are independent. For example, SalePrice and PurchasePrice together append
            // so_amt, pi_amt and pi_nottax_amt, three columns in that order.
            if (grants.Contains(PriceGrantType.PublicPrice))
            {
                cols.Add(posAmt);

            }
            // Seven cost columns are appended. Without this grant nothing is removed, so a
            // kb_sale_amt column already in the list stays.
            if (grants.Contains(PriceGrantType.CostPriceNoTax))
            {
                cols.Add(otherAmt);
                cols.Add(adjCost);
                cols.Add(costColumn);
                cols.Add(movedAmt);
                cols.Add(movedInAmt);
                cols.Add(otherAmtCost);
                cols.Add(inCostColumn);
            }
            if (grants.Contains(PriceGrantType.SalePrice))
            {
                // Add does not look for an existing so_amt field, so one already in cols would
                // appear twice.
                cols.Add(inAmtColumn);
            }
            if (grants.Contains(PriceGrantType.PurchasePrice))
            {
                cols.Add(pruAmtColumn);
                cols.Add(publicAmt);
            }


        }
    }
}
