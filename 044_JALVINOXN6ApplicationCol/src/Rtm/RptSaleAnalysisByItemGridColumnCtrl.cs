/*
 * Builds the amount, price, distribution and stock columns for the per-item sale analysis grid and
 * appends the ones the operator may see. The sup_name column is dropped first when
 * OperGrantService.SupGrantFlag fails for the operator. The PriceGrantType list then decides which
 * column groups are added. Two settings read through SysSettingService add further conditions:
 * sale_item_stock controls the stock column, and sale_not_tax_price controls the not-tax purchase
 * column. All changes are made to the caller's list; nothing is returned.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Rtm
{
    /// <summary>
    /// Has no fields. All state lives in locals created for each call.
    /// </summary>
    public class RptSaleAnalysisByItemGridColumnCtrl : IGridColumnCtrl
    {
        #region 动态列表
        /// <summary>
        /// Appends to cols and may remove one entry from it. There is no duplicate check, so
        /// calling it twice on one list adds each granted column twice.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // sale_branch_price has orderIndex 17, ahead of the amount columns (22 to 32). It is
            // granted together with the sale amounts by both the all-price and the 零售 rights.
            t_sys_grid_column_setting sale_branch_price = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "sale_branch_price",
                title = "当前零售价",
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
                orderIndex = 17,
                operId = ""
            };
            // The sale-side amount columns are sortable ("1"). Those from price onward, apart from
            // in_amt, use sortable "0".
            t_sys_grid_column_setting sale_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "sale_amt",
                title = "销售金额",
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
                orderIndex = 22,
                operId = ""
            };
            t_sys_grid_column_setting ret_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "ret_amt",
                title = "退货金额",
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
                orderIndex = 24,
                operId = ""
            };
            t_sys_grid_column_setting giv_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "giv_amt",
                title = "赠送金额",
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
                orderIndex = 26,
                operId = ""
            };
            t_sys_grid_column_setting sum_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "sum_amt",
                title = "金额小计",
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
                orderIndex = 28,
                operId = ""
            };
            t_sys_grid_column_setting not_tax_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "not_tax_amt",
                title = "不含税金额",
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
            t_sys_grid_column_setting tax_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "tax_amt",
                title = "税额",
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
                orderIndex = 31,
                operId = ""
            };
            // price is added with hidden "1" and isPrint "0", so it is in the list but starts
            // hidden and is left out of printing. It shares orderIndex 35 with scheme_price.
            t_sys_grid_column_setting price = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "price",
                title = "进价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 35,
                operId = ""
            };
            // in_amt has orderIndex 32, just before NoTaxInAmt at 33.
            t_sys_grid_column_setting in_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "in_amt",
                title = "进价金额",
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
                orderIndex = 32,
                operId = ""
            };
            // Added only straight after in_amt and only when is_not_tax is true.
            t_sys_grid_column_setting NoTaxInAmt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "not_tax_in_amt",
                title = "不含税进价金额(参考)",
                width = 140,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 33,
                operId = ""
            };
            // scheme_price and scheme_amt are hidden and not printed, like price. They are granted
            // by 批发 or by the all-price right.
            t_sys_grid_column_setting scheme_price = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "scheme_price",
                title = "配送价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 35,
                operId = ""
            };
            t_sys_grid_column_setting scheme_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "scheme_amt",
                title = "配送金额",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "1",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 36,
                operId = ""
            };
            // Unlike the price columns, stock_qty uses the qty formatter. It is visible but not
            // printed (isPrint "0").
            t_sys_grid_column_setting stock_qty = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItem",
                field = "stock_qty",
                title = "当前库存",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "0",
                styler = "",
                orderIndex = 37,
                operId = ""
            };
            // The supplier check runs before the price rights and settings are read, so sup_name
            // is gone before anything is appended.
            OperGrantService operService = new OperGrantService();
            if (!operService.SupGrantFlag(operId))
            {
                // A new, empty placeholder so that Remove has something to take even when no
                // sup_name entry exists.
                t_sys_grid_column_setting tempColumn = new t_sys_grid_column_setting();
                // If several entries have field sup_name, only the last one found ends up in
                // tempColumn.
                foreach (t_sys_grid_column_setting col in cols)
                {
                    if (col.field == "sup_name")
                    {
                        tempColumn = col;
                    }
                }
                // Done after the loop, since removing from a List<T> during foreach makes the
                // enumerator throw.
                cols.Remove(tempColumn);
            }
            List<PriceGrantType> priceList = operService.GetPriceRights(operId);
            // Both settings are read before the rights branches, because stock_qty is added
            // regardless of price rights.
            SysSettingService sysService = new SysSettingService();
            //是否显示库存
            bool is_show_stock = sysService.GetSystemValByVarId("sale_item_stock", "0", true).Equals("1") ? true : false;
            //是不是启用了不含税价
            bool is_not_tax = sysService.GetSystemValByVarId("sale_not_tax_price", "0", true).Equals("1") ? true : false;
            // The stock column depends only on sale_item_stock and is appended before any price
            // column, so an operator with no price rights can still get it.
            if (is_show_stock) cols.Add(stock_qty);
            // PriceGrantType.所有价格权限 appends eleven columns, plus NoTaxInAmt when is_not_tax is
            // true, then returns. With stock shown as well, that makes at most thirteen columns
            // added.
            if (priceList.Contains(PriceGrantType.所有价格权限))
            {
                cols.Add(sale_amt);
                cols.Add(ret_amt);
                cols.Add(giv_amt);
                cols.Add(sum_amt);
                cols.Add(sale_branch_price);
                cols.Add(not_tax_amt);
                cols.Add(tax_amt);
                cols.Add(price);
                cols.Add(in_amt);
                cols.Add(scheme_price);
                //配送金额
                cols.Add(scheme_amt);
                //启用了不含税价才显示
                if (is_not_tax) cols.Add(NoTaxInAmt);
                return;
            }
            else if (priceList.Contains(PriceGrantType.零售))
            {
                // 零售 adds seven columns, the six sale amounts plus sale_branch_price. It does not
                // return, so the 进价 and 批发 checks still run.
                cols.Add(sale_amt);
                cols.Add(ret_amt);
                cols.Add(giv_amt);
                cols.Add(sum_amt);
                cols.Add(sale_branch_price);
                cols.Add(not_tax_amt);
                cols.Add(tax_amt);
            }
            // The 进价, 零售 and 批发 column sets do not overlap, so holding several of these rights
            // adds no duplicates.
            if (priceList.Contains(PriceGrantType.进价))
            {
                // price goes in before in_amt, and NoTaxInAmt only after in_amt.
                cols.Add(price);
                cols.Add(in_amt);
                //启用了不含税价才显示
                if (is_not_tax) cols.Add(NoTaxInAmt);
            }
            // Worked case: rights {零售, 批发} without stock append the seven retail columns, then
            // scheme_price and scheme_amt, nine in all. The last two arrive hidden.
            if (priceList.Contains(PriceGrantType.批发))
            {
                cols.Add(scheme_price);
                //配送金额
                cols.Add(scheme_amt);
            }
        }
        #endregion
    }
}
