/*
 * Adds the purchase-price column to an item-selection grid's column list when the operator's price
 * rights allow it. Rights come from OperGrantService.GetPriceRights for the given operator id. The
 * column is appended to the caller's list in place; nothing is removed or returned.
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
    public class PFSelectItemGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Rights are read again on every call. The list is only tested for membership, so its
            // order and any duplicate entries make no difference.
            OperGrantService operGrantService = new OperGrantService();
            List<PriceGrantType> pgtList = operGrantService.GetPriceRights(operId);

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

            // All and OldPrice lead to the same single Add, so holding either one gives the price
            // column at orderIndex 3. With neither right, cols is left unchanged. Calling this
            // twice on the same list adds the column twice, because cols is not checked for an
            // existing "price" field.
            if (pgtList.Contains(PriceGrantType.All))
            {
                cols.Add(colPrice);
            }
            else
            {
                if (pgtList.Contains(PriceGrantType.OldPrice))
                {
                    cols.Add(colPrice);
                }
            }
        }
    }
}
