/*
 * Appends price and stock columns to the item selection grid, driven by two separate operator
 * checks. Price grants decide the purchase price and retail price columns, and a stock right
 * decides the stock quantity column. One OperGrantService instance serves both lookups. Like the
 * query grid control, it implements IGridColumnCtrl directly, so nothing else touches cols first.
 */
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq.Expressions;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class TGSelectItemGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols) {
            OperGrantService operGrantService = new OperGrantService();
            // The grants are read before any column is built. They matter only for the price
            // block; the stock decision makes its own call further down.
            List<PriceGrantType> priceGrantTypes = operGrantService.GetPriceRights(operId);

            t_sys_grid_column_setting colPrice = new t_sys_grid_column_setting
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
                operId = "",
            };

            t_sys_grid_column_setting colSalePrice = new t_sys_grid_column_setting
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

            // With G, both price columns are added. Otherwise J adds the purchase price and L the
            // retail price, each independently, so G never produces a duplicate entry.
            if (priceGrantTypes.Contains(PriceGrantType.G)) {//进货、零售全部有权限
                cols.Add(colPrice);
                cols.Add(colSalePrice);
            } else {//否则，检测单个权限
                if (priceGrantTypes.Contains(PriceGrantType.J)) {//进货相关
                    cols.Add(colPrice);
                }
                if (priceGrantTypes.Contains(PriceGrantType.L)) {//零售相关
                    cols.Add(colSalePrice);
                }
            }

            // This column is defined with orderIndex 4, between the purchase price (3) and the
            // retail price (5). In the list, though, it is appended after any price columns.
            t_sys_grid_column_setting colStockQty = new t_sys_grid_column_setting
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

            // This right is separate from the price grants. An operator with no price grants can
            // still see the stock column, and one holding G still needs this right to see it.
            bool hasStockRight = operGrantService.HasStockRight(operId);
            if (hasStockRight) {
                cols.Add(colStockQty);
            }
        }
    }
}
