/*
 * Adds price and stock columns to the SelectItemGrid column list for one operator. The price
 * columns are decided first, from the operator's price rights. A separate stock right then decides
 * whether the stock column is appended, so when the stock column is present it always comes after
 * any price columns in the list.
 */
using JALVINO.eShop.Utility;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class OOSelectItemGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // One OperGrantService instance serves both the price-rights query and the later
            // stock-right query.
            OperGrantService ogs = new OperGrantService();
            List<PriceGrantType> priceGrants = ogs.GetPriceRights(operId);
            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting()
            {
                flag = "SelectItemGrid",
                field = "price",
                title = "进货价",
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
                operId = ""
            };
            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting()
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
                operId = ""
            };
            // NoEditCountPrice adds both price columns. Otherwise EditCountPrice and SeeSalePrice
            // each add one column on their own. There is no early return, so the stock check below
            // runs on every path.
            if (priceGrants.Contains(PriceGrantType.NoEditCountPrice))
            {
                cols.Add(colPrice);
                cols.Add(colSalePrice);
            }
            else
            {
                if (priceGrants.Contains(PriceGrantType.EditCountPrice))
                {
                    cols.Add(colPrice);
                }
                if (priceGrants.Contains(PriceGrantType.SeeSalePrice))
                {
                    cols.Add(colSalePrice);
                }
            }
            // orderIndex 4 places this column between the purchase price (3) and the retail price
            // (5), even though it is appended last.
            t_sys_grid_column_setting colStock = new t_sys_grid_column_setting()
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
            // Stock visibility does not depend on price rights. An operator with no price rights
            // but with the stock right gets stock_qty alone.
            bool hasStockRight = ogs.HasStockRight(operId);
            if (hasStockRight)
            {
                cols.Add(colStock);
            }
        }
    }
}
