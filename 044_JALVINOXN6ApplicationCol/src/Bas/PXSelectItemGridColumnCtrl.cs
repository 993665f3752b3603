/*
 * Appends purchase-price and retail-price columns to the item query grid of the price-adjustment
 * screen, depending on the operator's price rights. The list is changed in place. Both column
 * settings are built first, then added according to the rights GetPriceRights returns for the
 * operator id.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.Bas
{
    /// <summary>
    /// 调价商品查询界面的表格列处理器
    /// </summary>
    public class PXSelectItemGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            OperGrantService operGrantService = new OperGrantService();
            List<PriceGrantType> pgtList = operGrantService.GetPriceRights(operId);

            // The two columns share flag "SelectItemGrid" but carry distinct orderIndex values: 3
            // for price and 5 for sale_price.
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
            };//进价格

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
            };//零售价格

            // All adds both columns at once. Otherwise OldPrice and SalePrice are tested
            // independently. Example: rights holding only SalePrice add just sale_price, and an
            // empty rights list leaves cols unchanged. Each call appends again without checking
            // cols, so repeating it on one list duplicates the columns.
            if (pgtList.Contains(PriceGrantType.All))
            {
                cols.Add(colPrice);
                cols.Add(colSalePrice);
            }
            else
            {
                if (pgtList.Contains(PriceGrantType.OldPrice))
                {
                    cols.Add(colPrice);
                }

                if (pgtList.Contains(PriceGrantType.SalePrice))
                {
                    cols.Add(colSalePrice);
                }
            }
        }
    }
}
