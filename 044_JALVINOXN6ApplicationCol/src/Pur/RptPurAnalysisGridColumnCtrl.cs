/*
 * Adds price columns to the purchase analysis report according to the operator's price rights.
 * COM_PRICE brings all four columns. Otherwise SALES_PRICE brings the sales price and COST_PRICE
 * brings the purchase price, cost price and amount, so the two partial rights combine without
 * overlap.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Pur
{
    public class RptPurAnalysisGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var operGrantService = new OperGrantService();
            var prices = operGrantService.GetPriceRights(operId);
            var item_price = new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "price", title = "进价", width = 70, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            var item_sale_price = new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "sale_price", title = "销售价", width = 70, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            var item_cost_price = new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "cost_price", title = "成本价", width = 70, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            var item_stock_amt = new t_sys_grid_column_setting { flag = "RptPurAnalysis", field = "stock_amt", title = "金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, operId = "" };
            // Example: rights {SALES_PRICE, COST_PRICE} yield sale_price, price, cost_price and
            // stock_amt. PURCHASE_PRICE alone yields none of these columns, since it is not
            // checked here.
            if (prices.Contains(PriceGrantType.COM_PRICE))
            {
                cols.Add(item_price);
                cols.Add(item_sale_price);
                cols.Add(item_cost_price);
                cols.Add(item_stock_amt);
            }
            else
            {
                if (prices.Contains(PriceGrantType.SALES_PRICE))
                {
                    cols.Add(item_sale_price);
                }
                // In this report the purchase price column depends on COST_PRICE, not on
                // PURCHASE_PRICE.
                if (prices.Contains(PriceGrantType.COST_PRICE))
                {
                    cols.Add(item_price);
                    cols.Add(item_cost_price);
                    cols.Add(item_stock_amt);
                }
            }
        }
    }
}
