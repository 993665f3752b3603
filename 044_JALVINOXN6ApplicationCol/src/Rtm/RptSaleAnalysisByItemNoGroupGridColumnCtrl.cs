/*
 * Appends amount, price, distribution and stock columns to the column list of the ungrouped
 * per-item sale analysis grid. The sup_name column is dropped first when
 * OperGrantService.SupGrantFlag fails for the operator. The operator's PriceGrantType list then
 * chooses which column groups are added. The sale_item_stock and sale_not_tax_price settings from
 * SysSettingService separately control the stock column and the not-tax purchase column. The
 * caller's list is changed in place.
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
    /// Has no fields. Services and candidate columns are created anew on each call.
    /// </summary>
    public class RptSaleAnalysisByItemNoGroupGridColumnCtrl : IGridColumnCtrl
    {
        #region 动态列表
        /// <summary>
        /// Returns nothing; the result is the changed cols. Appends are not checked against
        /// existing fields, so repeating the call on one list duplicates the columns it grants.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // sale_branch_price (orderIndex 17) travels with the sale amounts and is granted by
            // the all-price right or by 零售.
            t_sys_grid_column_setting sale_branch_price = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItemNoGroup",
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
            // The sale-side amounts and in_amt are sortable ("1"). price, NoTaxInAmt,
            // scheme_price, scheme_amt and stock_qty are not.
            t_sys_grid_column_setting sale_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItemNoGroup",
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
                flag = "RptSaleAnalysisByItemNoGroup",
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
                flag = "RptSaleAnalysisByItemNoGroup",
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
            // sum_amt, not_tax_amt and tax_amt are 80 wide, against 100 for the other amount
            // columns.
            t_sys_grid_column_setting sum_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItemNoGroup",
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
                flag = "RptSaleAnalysisByItemNoGroup",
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
                flag = "RptSaleAnalysisByItemNoGroup",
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
            // Hidden ("1") and not printed ("0"), so it is present in the list but starts hidden.
            // It shares orderIndex 35 with scheme_price.
            t_sys_grid_column_setting price = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItemNoGroup",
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
            t_sys_grid_column_setting in_amt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItemNoGroup",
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
            // Added only directly after in_amt and only when is_not_tax is true.
            t_sys_grid_column_setting NoTaxInAmt = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItemNoGroup",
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
            // scheme_price and scheme_amt are both hidden and not printed. They come from the
            // all-price right or from 批发.
            t_sys_grid_column_setting scheme_price = new t_sys_grid_column_setting()
            {
                flag = "RptSaleAnalysisByItemNoGroup",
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
                flag = "RptSaleAnalysisByItemNoGroup",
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
            // Uses the qty formatter and isPrint "0", so it shows in the grid but is not printed.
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
            // sup_name is removed before anything is appended, so a fresh column is never the one
            // removed.
            OperGrantService operService = new OperGrantService();
            if (!operService.SupGrantFlag(operId))
            {
                // Placeholder that gives Remove an argument even when no sup_name entry is found.
                t_sys_grid_column_setting tempColumn = new t_sys_grid_column_setting();
                // With several sup_name entries, the last one wins.
                foreach (t_sys_grid_column_setting col in cols)
                {
                    if (col.field == "sup_name")
                    {
                        tempColumn = col;
                    }
                }
                // Removing after the foreach keeps the list unchanged while it is being
                // enumerated.
                cols.Remove(tempColumn);
            }
            List<PriceGrantType> priceList = operService.GetPriceRights(operId);
            // The two settings are read in the reverse order from the grouped per-item grid; each
            // is an independent lookup, so the order does not change the result.
            SysSettingService sysService = new SysSettingService();
            //是不是启用了不含税价
            bool is_not_tax = sysService.GetSystemValByVarId("sale_not_tax_price", "0", true).Equals("1") ? true : false;
            //是否显示库存
            bool is_show_stock = sysService.GetSystemValByVarId("sale_item_stock", "0", true).Equals("1") ? true : false;
            // Added before and apart from any price right, so even an operator with no price
            // rights can get the stock column.
            if (is_show_stock) cols.Add(stock_qty);
            // PriceGrantType.所有价格权限 appends eleven columns, plus NoTaxInAmt if enabled, and
            // returns before the other rights are checked.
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
                // 零售 adds the six sale amounts plus sale_branch_price and then falls through, so
                // 进价 and 批发 are still checked afterwards.
                cols.Add(sale_amt);
                cols.Add(ret_amt);
                cols.Add(giv_amt);
                cols.Add(sum_amt);
                cols.Add(sale_branch_price);
                cols.Add(not_tax_amt);
                cols.Add(tax_amt);
            }
            // Worked case: rights {零售, 进价} with is_not_tax true append seven retail columns, then
            // price, in_amt and NoTaxInAmt, ten in all.
            if (priceList.Contains(PriceGrantType.进价))
            {
                cols.Add(price);
                cols.Add(in_amt);
                //启用了不含税价才显示
                if (is_not_tax) cols.Add(NoTaxInAmt);
            }
            // Holding only 批发 appends just scheme_price and scheme_amt, both hidden. The three
            // per-right sets share no column, so combining rights adds no duplicates.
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
