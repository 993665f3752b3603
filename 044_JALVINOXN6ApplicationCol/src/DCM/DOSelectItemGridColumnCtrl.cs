/*
 * Adds price and stock columns to the item picker grid according to the operator's price rights
 * and stock right, changing the list passed in place.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.DCM.Contract;
using JALVINO.XN6.Domain.DCM.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class DOSelectItemGridColumnCtrl : IGridColumnCtrl
    {

        public void DealColumnsWithOperRights(string operId,List<t_sys_grid_column_setting> cols)
        {
            // Price rights are fetched once and serve both price checks below.
            OperGrantService grantService = new OperGrantService();
            var pricetype = grantService.GetPriceRights(operId);
           
            var tradePrice = new t_sys_grid_column_setting
                {
                    flag = "SelectItemGrid",
                    field = "price",
                    title = "进货价",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter="price",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "", 
                    orderIndex = 3,
                    operId = ""
                };
            var salePrice = new t_sys_grid_column_setting
                {
                    flag = "SelectItemGrid",
                    field = "sale_price",
                    title = "零售价",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "price",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    operId = ""
                };
            // PUR_PRICE alone is enough for both columns. Otherwise NOTAX_PRICE grants the
            // purchase-price column and SALE_PRICE grants the retail column independently. For
            // example, {NOTAX_PRICE} adds only price, {SALE_PRICE} adds only sale_price, and
            // holding both adds both.
            if (pricetype.Contains(PriceGrantType.PUR_PRICE))
            {
                cols.Add(tradePrice);
                cols.Add(salePrice);
            }
            else
            {
                if (pricetype.Contains(PriceGrantType.NOTAX_PRICE))
                {
                    cols.Add(tradePrice);
                }
                if (pricetype.Contains(PriceGrantType.SALE_PRICE))
                {
                    cols.Add(salePrice);
                }
            }

            // orderIndex 4 sits between the price columns' 3 and 5, even though this column is
            // added after them.
            var stock_qty = new t_sys_grid_column_setting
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
                operId = ""
            };

            // The stock column depends only on HasStockRight, separately from price rights; the
            // local named flag holds that boolean.
            var flag = grantService.HasStockRight(operId);
            if (flag)
            {
                cols.Add(stock_qty);
            }
         

        }

      
    }
}
