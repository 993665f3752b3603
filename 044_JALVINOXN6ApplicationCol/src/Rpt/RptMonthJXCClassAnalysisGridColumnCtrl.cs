/*
 * Adds amount, cost and profit columns to the grid column list of the monthly class analysis
 * report, according to the operator's price rights. The base handling runs first. Then twelve
 * column settings are built and the operator's price grants are read from OperGrantService. With
 * AllRights every column is appended and the method returns early. Otherwise PublicPrice,
 * CostPriceNoTax, SalePrice and PurchasePrice each append their own columns, and an operator
 * without CostPriceNoTax also loses any kb_sale_amt column. All changes go into the caller's list.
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
    /// Overrides only the rights step of BaseGridColumnCtrl. The column settings are created inside
    /// the method, so each call appends fresh objects.
    /// </summary>
    public class RptMonthJXCClassAnalysisGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// cols must be non-null because it is read and written in place. Running the base step
        /// first means the kb_sale_amt search below sees the list as the base left it.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService operGrant = new OperGrantService();


            // All columns in this method share right alignment, a centered header, the amount
            // formatter, and string flags "1" for sortable and printable and "0" for hidden and
            // checkbox. Only field, title, width and orderIndex vary.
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
                orderIndex = 12,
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
                orderIndex = 15,
                operId = ""
            };
            // The orderIndex values run init_amt 7, pi_amt 10, so_amt 12, pos_amt 14, avg_cost_amt
            // 15, avg_cost_amt_notax 16, oo_amt 21, cost_change_amt 25, avg_profit_amt 36,
            // mo_cost_amt 37, mi_cost_amt 38, oo_cost_amt 39. They do not match the order in which
            // the columns are appended.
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
                orderIndex = 7,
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
                orderIndex = 10,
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
                orderIndex = 14,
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
                orderIndex = 25,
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
                orderIndex = 21,
                operId = ""
            };
            // The three columns from mo_cost_amt to oo_cost_amt are 100 wide, avg_cost_amt_notax
            // is 120, and the rest are 80.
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
                orderIndex = 37,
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
                orderIndex = 38,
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
                orderIndex = 39,
                operId = ""
            };
            // editable is set only on this column, to an empty string.
            t_sys_grid_column_setting procAmt = new t_sys_grid_column_setting
            {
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
                orderIndex = 36,
                operId = ""
            };
            t_sys_grid_column_setting ncostColumn = new t_sys_grid_column_setting()
            {
                field = "avg_cost_amt_notax",
                title = "不含税销售成本",
                width = 120,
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
            // A null grant list would throw at the first Contains call. An empty list appends
            // nothing and still drops kb_sale_amt, because the else branch below runs whenever
            // CostPriceNoTax is missing.
            List<PriceGrantType> grants = operGrant.GetPriceRights(operId);
            // AllRights takes precedence. All twelve columns are appended even if narrower grants
            // are also present.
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
                cols.Add(ncostColumn);

                // The early return keeps kb_sale_amt in place for full-rights operators. It also
                // stops the blocks below from appending any column object a second time, as
                // AllRights with SalePrice would otherwise do for so_amt.
                return;
            }

            // The grant checks are not exclusive. With PublicPrice, CostPriceNoTax and
            // PurchasePrice, cols receives pos_amt, the nine cost columns and pi_amt, and nothing
            // is removed.
            if (grants.Contains(PriceGrantType.PublicPrice))
            {
                cols.Add(posAmt);

            }
            // These nine columns are appended in the order oo_amt, cost_change_amt, mo_cost_amt,
            // mi_cost_amt, oo_cost_amt, avg_cost_amt, init_amt, avg_profit_amt,
            // avg_cost_amt_notax. None of them is added by any other grant check.
            if (grants.Contains(PriceGrantType.CostPriceNoTax))
            {
                cols.Add(otherAmt);
                cols.Add(adjCost);
                cols.Add(movedAmt);
                cols.Add(movedInAmt);
                cols.Add(otherAmtCost);
                cols.Add(costColumn);
                cols.Add(inCostColumn);
                cols.Add(procAmt);
                cols.Add(ncostColumn);
            }
            else
            {
                // Only the first kb_sale_amt match is found and removed, so any duplicates remain.
                // A missing column gives null and leaves the list unchanged.
                var f = cols.Find(p => p.field == "kb_sale_amt");
                if (f != null)
                {
                    cols.Remove(f);
                }
            }
            // Add does not look for an existing so_amt entry in cols, so a column with that field
            // already present would be duplicated.
            if (grants.Contains(PriceGrantType.SalePrice))
            {
                cols.Add(inAmtColumn);
            }
            // Only the CostPriceNoTax check removes a column. A missing SalePrice or PurchasePrice
            // grant just skips its append.
            if (grants.Contains(PriceGrantType.PurchasePrice))
            {
                cols.Add(pruAmtColumn);
            }
        }
    }
}
