/*
 * Adds price and stock columns to the item-picking grid (flag SelectItemGrid) according to one
 * operator's rights. The wholesale and retail price columns follow the price rights returned by
 * OperGrantService. The stock quantity column follows a separate HasStockRight check on the same
 * service. As a result, an operator may see stock without prices, or prices without stock.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Wsm
{
    public class SSSelectItemGridColumnCtrl : IGridColumnCtrl
    {

        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // One service instance serves both the price-rights lookup and the stock-right check
            // further down.
            OperGrantService pricegrant = new OperGrantService();
            List<JALVINO.XN6.Domain.Admin.Contract.PriceGrantType> pricelist = pricegrant.GetPriceRights(operId);
            var colbaseprice = new t_sys_grid_column_setting()
            {
                flag = "SelectItemGrid",
                field = "base_price",
                title = "批发价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                operId = "",
            };
            var colsaleprice = new t_sys_grid_column_setting()
            {
                flag = "SelectItemGrid",
                field = "sale_price",
                title = "零售价",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = "",
            };
            // AllRight adds both price columns. Otherwise OrigRight adds base_price and SaleRight
            // adds sale_price, each independently. Example: OrigRight alone yields base_price
            // only, while OrigRight plus SaleRight yields both columns, the same result as
            // AllRight.
            if (pricelist.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.AllRight))
            {
                cols.Add(colbaseprice);
                cols.Add(colsaleprice);
            }
            else
            {
                if (pricelist.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.OrigRight))
                {
                    cols.Add(colbaseprice);
                }
                if (pricelist.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.SaleRight))
                {
                    cols.Add(colsaleprice);
                }
            }
            // The stock column has orderIndex 4, between base_price (3) and sale_price (5), but it
            // is appended after them in the list. It is the only sortable column added here.
            var colstockqty = new t_sys_grid_column_setting()
                {
                    flag = "SelectItemGrid",
                    field = "stock_qty",
                    title = "库存",
                    width = 60,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    operId = "",
                };
            // Stock visibility depends only on HasStockRight and not on any of the price rights
            // checked above.
            if (pricegrant.HasStockRight(operId))
            {
                cols.Add(colstockqty);
            }
        }

    }
}
