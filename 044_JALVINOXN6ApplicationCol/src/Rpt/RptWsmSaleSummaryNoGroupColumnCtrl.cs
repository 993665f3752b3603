/*
 * Appends price and amount columns to the wholesale sale summary grid's ungrouped variant,
 * according to the operator's price rights. The logic matches RptWsmSaleSummaryColumnCtrl, except
 * that every setting carries flag RptWsmSaleSummaryNoGroup. Eight settings are built per call, the
 * operator's grants are fetched from OperGrantService, and the first matching grant among All,
 * CostPrice and BuyPrice picks which settings are appended. The caller's cols list is the only
 * output; nothing already in it is changed or removed.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 批发销售统计查询（不分组）
    /// </summary>
    public class RptWsmSaleSummaryNoGroupColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// 权限处理
        /// </summary>
        /// <param name="operId">当前操作员Id</param>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Each setting is a new object per call, so no column instance is shared between calls
            // or grids. All eight are visible, printable, unsortable amount-formatted columns,
            // differing only in field, title, width and orderIndex.
            var col_branch_price = new t_sys_grid_column_setting
            {
                flag = "RptWsmSaleSummaryNoGroup",
                field = "sale_branch_price",
                title = "零售价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 17,
                operId = ""
            };

            var col_sale_amt = new t_sys_grid_column_setting
            {
                flag = "RptWsmSaleSummaryNoGroup",
                field = "sale_amt",
                title = "销售金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 21,
                operId = ""
            };

            var col_ret_amt = new t_sys_grid_column_setting
            {
                flag = "RptWsmSaleSummaryNoGroup",
                field = "ret_amt",
                title = "退货金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 24,
                operId = ""
            };

            var col_giv_amt = new t_sys_grid_column_setting
            {
                flag = "RptWsmSaleSummaryNoGroup",
                field = "giv_amt",
                title = "赠送金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 26,
                operId = ""
            };

            var col_sum_amt = new t_sys_grid_column_setting
            {
                flag = "RptWsmSaleSummaryNoGroup",
                field = "sum_amt",
                title = "金额小计",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 28,
                operId = ""
            };

            var col_not_tax_amt = new t_sys_grid_column_setting
            {
                flag = "RptWsmSaleSummaryNoGroup",
                field = "not_tax_amt",
                title = "不含税金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 30,
                operId = ""
            };

            var col_tax_amt = new t_sys_grid_column_setting
            {
                flag = "RptWsmSaleSummaryNoGroup",
                field = "tax_amt",
                title = "税额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 31,
                operId = ""
            };

            // price is the single column separating the All branch from the CostPrice branch, and
            // the only column BuyPrice grants.
            var col_price = new t_sys_grid_column_setting
            {
                flag = "RptWsmSaleSummaryNoGroup",
                field = "price",
                title = "进价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 32,
                operId = ""
            };

            // GetPriceRights is queried with the operId passed in; the result is only probed with
            // Contains.
            var bll = new OperGrantService();
            var priceGrants = bll.GetPriceRights(operId);
            // Example: an operator holding All and BuyPrice enters this branch and gets all eight
            // columns. They are appended with orderIndex 21, 24, 26, 28, 17, 30, 31, 32 in that
            // order.
            if (priceGrants.Contains(PriceGrantType.All))
            {
                // Duplicates are not checked, so a column already in cols with the same field
                // stays alongside the new one.
                cols.Add(col_sale_amt);
                cols.Add(col_ret_amt);
                cols.Add(col_giv_amt);
                cols.Add(col_sum_amt);

                cols.Add(col_branch_price);
                cols.Add(col_not_tax_amt);
                cols.Add(col_tax_amt);
                cols.Add(col_price);
            }
            else if (priceGrants.Contains(PriceGrantType.CostPrice))
            {
                cols.Add(col_sale_amt);
                cols.Add(col_ret_amt);
                cols.Add(col_giv_amt);
                cols.Add(col_sum_amt);

                cols.Add(col_branch_price);
                cols.Add(col_not_tax_amt);
                cols.Add(col_tax_amt);
            }
            else if (priceGrants.Contains(PriceGrantType.BuyPrice))
            {
                cols.Add(col_price);
            }
        }
    }
}
