/*
 * Adds the price-sensitive columns of a mid-class profit analysis grid, based on the operator's
 * price rights and two system settings. After the base class has processed the list, it builds
 * fixed column settings tagged with this report's flag and fetches the operator's PriceGrantType
 * list. ALL adds sales, cost, profit and untaxed amounts, plus stock amount when
 * rptprofit_stockamt is "1" and tax columns when gross_profit_sale is on. JINE adds sales-side and
 * tax columns only, and LIRUN without ALL adds cost and profit. The list is modified in place.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rtm
{
    public class RptProfitAnalysisTotalMidClassSumNoGroupGridColumnCtrl : BaseGridColumnCtrl
    {
        /// <summary>
        /// The base processing runs on the list before any of the columns below are appended.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService service = new OperGrantService();
            // This literal is the flag for every column built here except the stock column, which
            // copies it from cols[0].
            string flag = "RptProfitAnalysisTotalMidClassSumNoGroup";
            //首先将权限给的列添加
            t_sys_grid_column_setting saleAmt = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "so_amt",
                title = "销售金额",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = ""
            };
            // Belongs to the tax group with tax and taxAmt. All three are appended together only
            // when gross_profit_sale is on.
            t_sys_grid_column_setting noTaxPrice = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "not_tax_inPrice",
                title = "不含税销售金额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };
            // The "rate" formatter is used because this column shows a tax rate, not an amount.
            t_sys_grid_column_setting tax = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "sale_tax",
                title = "税率",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "rate",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 8,
                operId = ""
            };
            t_sys_grid_column_setting taxAmt = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "sale_tax_amt",
                title = "税额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = ""
            };
            t_sys_grid_column_setting costAmt = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "avg_cost_amt",
                title = "销售成本",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                operId =""
            };

            // This is the only column in this file marked editable.
            t_sys_grid_column_setting profitAmt = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "avg_profit_amt",
                title = "毛利",
                width = 79,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                editable = "1",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex =11,
                operId =""
            };
            // Left aligned, and the one untaxed amount column that both ALL and JINE operators
            // receive.
            t_sys_grid_column_setting notTax = new t_sys_grid_column_setting()
            {
                flag = flag,
                field = "not_tax_amt",
                title = "未含税额",
                width = 80,
                align = "left",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 19,
                operId =""
            };

            // Only membership is tested, so duplicate or reordered rights give the same result.
            List<PriceGrantType> priceRightsList = service.GetPriceRights(operId);
            ISysSettingService ss = new SysSettingService();
            // Drives the tax group in both the ALL and the JINE branches.
            bool salesTax = ss.ShowSysVarId("gross_profit_sale");
            // The stock column appears only when the returned value is exactly "1".
            bool pdPrice = ss.GetSystemValByVarId("rptprofit_stockamt", "0", true) == "1";
            // Because JINE sits in an else-if, an operator holding both ALL and JINE receives only
            // the ALL columns.
            if (priceRightsList.Contains(PriceGrantType.ALL))
            {
                cols.Add(saleAmt);
                cols.Add(costAmt);
                cols.Add(profitAmt);
                cols.Add(notTax);
                if (pdPrice)
                {
                    // cols[0] is safe to read here because four columns were just added. The flag
                    // comes from the first list entry, which may be a column that was already
                    // present.
                    t_sys_grid_column_setting stockAmt = new t_sys_grid_column_setting { flag = cols[0].flag, field = "stock_amt", title = "库存金额", width = 79, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, operId = "" };
                    cols.Add(stockAmt);
                }
                // Example: ALL with both settings on yields 4 + 1 + 3 = 8 added columns.
                if (salesTax)
                {
                    cols.Add(noTaxPrice);
                    cols.Add(tax);
                    cols.Add(taxAmt);
                }
            }
            else if (priceRightsList.Contains(PriceGrantType.JINE))
            {
                // Without ALL, JINE never receives cost, profit or stock columns.
                cols.Add(saleAmt);
                cols.Add(notTax);
                if (salesTax)
                {
                    cols.Add(noTaxPrice);
                    cols.Add(tax);
                    cols.Add(taxAmt);
                }
            }
            // This check is separate from the chain above. An operator with both ALL and LIRUN
            // already has cost and profit from the ALL set, so they are not added again.
            if (priceRightsList.Contains(PriceGrantType.LIRUN) && !priceRightsList.Contains(PriceGrantType.ALL))
            {
                // Example: {LIRUN} alone adds only these two columns. {JINE, LIRUN} adds the JINE
                // columns followed by these two. An empty rights list adds nothing.
                cols.Add(costAmt);
                cols.Add(profitAmt);
            }
        }
    }
}
