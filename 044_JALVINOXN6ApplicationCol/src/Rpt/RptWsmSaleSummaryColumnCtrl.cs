/*
 * Appends price and amount columns to the wholesale sale summary grid, based on the current
 * operator's price rights. DealColumnsWithOperRights builds eight column settings tagged with flag
 * RptWsmSaleSummary. It then asks OperGrantService for the operator's price grants and appends a
 * subset of the eight to the caller's cols list in place. Nothing is removed or returned, so the
 * caller sees the result only through the list it passed in. The grants are tested in a fixed
 * order, All then CostPrice then BuyPrice, and only the first one that matches decides which
 * columns are added.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Rpt
{
    /// <summary>
    /// 批发销售统计查询
    /// </summary>
    public class RptWsmSaleSummaryColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// 权限处理
        /// </summary>
        /// <param name="operId">当前操作员Id</param>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The eight settings differ only in field, title, width and orderIndex. Every one is
            // visible, printable, unsortable, right aligned and uses the amount formatter, so a
            // new column added here should copy this pattern to match.
            var col_branch_price = new t_sys_grid_column_setting
            {
                flag = "RptWsmSaleSummary",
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
                flag = "RptWsmSaleSummary",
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
                flag = "RptWsmSaleSummary",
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
                flag = "RptWsmSaleSummary",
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
                flag = "RptWsmSaleSummary",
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
                flag = "RptWsmSaleSummary",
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
                flag = "RptWsmSaleSummary",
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

            // price is the only column the BuyPrice branch adds, and the only one the CostPrice
            // branch leaves out.
            var col_price = new t_sys_grid_column_setting
            {
                flag = "RptWsmSaleSummary",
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

            // The service is created per call and asked about the operId passed in. The returned
            // grants are only tested with Contains, so their order does not matter.
            var bll = new OperGrantService();
            var priceGrants = bll.GetPriceRights(operId);
            // All outranks every other grant: an operator holding All plus anything else gets all
            // eight columns. They are appended in the order below, which is not orderIndex order:
            // 21, 24, 26, 28, then 17, 30, 31, 32.
            if (priceGrants.Contains(PriceGrantType.All))
            {
                // Add does not look for an existing column with the same field, so a cols list
                // that already holds sale_amt would end up with two.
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
