/*
 * Adds price-sensitive columns to the item sales analysis grid according to the operator's price
 * rights. An average-profit column is decided first and on its own. The amount, retail price and
 * purchase price columns then come from the first matching branch among SALE_AND_COST_PRICE,
 * COST_PRICE and NOTHINGPRICE. Every row is a new t_sys_grid_column_setting appended to the
 * caller's list. Which and how many columns appear therefore depends on both checks; for example,
 * SALE_AND_COST_PRICE alone yields eight.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Contract.P21;

namespace JALVINO.XN6.Application.Col.WeiXin
{
   /// <summary>
   /// Stateless IGridColumnCtrl implementation. Rows and the grant service are created on each
   /// call.
   /// </summary>
   public class RptSaleAnalysisItemWeixinColumnCtrl : IGridColumnCtrl
    {
        /// <summary>
        /// cols is modified in place. averageProfitRow, when added, always comes before the other
        /// rows in the list.
        /// </summary>
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // saleBranchPriceRow (orderIndex 17) is added in both the SALE_AND_COST_PRICE and
            // COST_PRICE branches. Its orderIndex places it ahead of the amount columns even
            // though it is appended after sum_amt.
            t_sys_grid_column_setting saleBranchPriceRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "sale_branch_price", title = "零售价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, operId = "" };
            t_sys_grid_column_setting saleAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "sale_amt", title = "销售金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 21, operId = "" };
            t_sys_grid_column_setting retAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "ret_amt", title = "退货金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 24, operId = "" };
            t_sys_grid_column_setting sumAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "sum_amt", title = "金额小计", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 28, operId = "" };
            t_sys_grid_column_setting notTaxAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "not_tax_amt", title = "不含税金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 30, operId = "" };
            t_sys_grid_column_setting taxAmtRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 31, operId = "" };
            // priceRow is added only in the SALE_AND_COST_PRICE and NOTHINGPRICE branches, never
            // with COST_PRICE alone.
            t_sys_grid_column_setting priceRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "price", title = "进价", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 32, operId = "" };
            JALVINO.XN6.Domain.Admin.Implement.OperGrantService service = new JALVINO.XN6.Domain.Admin.Implement.OperGrantService();
            // Fetched before averageProfitRow is built. The order does not matter, because neither
            // step depends on the other.
            var costPriceRights = service.GetPriceRights(operId);
            // This row has hidden "1", so even when added it starts out as a hidden column.
            t_sys_grid_column_setting averageProfitRow = new t_sys_grid_column_setting() { flag = "RptSaleAnalysisItemWeixin", field = "avg_amt", title = "参考毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "1", checkbox = "0", isPrint = "1", styler = "", orderIndex = 34, operId = "" };

            // This check is separate from the branches below and runs before any return. With
            // {SALE_FRONT_PRICE} only, cols gains just avg_amt; with {SALE_FRONT_PRICE,
            // NOTHINGPRICE}, it gains avg_amt and price.
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.SALE_AND_COST_PRICE) || costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.SALE_FRONT_PRICE))
            {
                cols.Add(averageProfitRow);
            }
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.SALE_AND_COST_PRICE))
            {
                cols.Add(saleAmtRow);
                cols.Add(retAmtRow);
                cols.Add(sumAmtRow);
                cols.Add(saleBranchPriceRow);
                cols.Add(notTaxAmtRow);
                cols.Add(taxAmtRow);
                cols.Add(priceRow);
                // Return after all seven rows, so the COST_PRICE and NOTHINGPRICE checks cannot
                // add duplicates.
                return;
            }

            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.COST_PRICE))
            {
                cols.Add(saleAmtRow);
                cols.Add(retAmtRow);
                cols.Add(sumAmtRow);
                cols.Add(saleBranchPriceRow);
                cols.Add(notTaxAmtRow);
                cols.Add(taxAmtRow);
                // Return so an operator holding both COST_PRICE and NOTHINGPRICE does not also get
                // priceRow.
                return;
            }

            // Reached only without SALE_AND_COST_PRICE and COST_PRICE, and adds only the purchase
            // price column.
            if (costPriceRights.Contains(Domain.Admin.Contract.PriceGrantType.NOTHINGPRICE))
            {
                cols.Add(priceRow);
            }
           

        }

    }
}
