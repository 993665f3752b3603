/*
 * Appends up to two price columns to the batch stock query grid, depending on the operator's price
 * rights. It implements the interface directly and calls no base handler, so only these columns
 * are added here. The two checks are independent: YCJ unlocks both columns, CBJ only the price
 * column, and SJ only the sale_price column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JalviNo.eShop.FrameWorkLib;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Core;
using JALVINO.XN6.XLua.Core;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;


namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptBatchStockQueryGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            IOperGrantService grantService = new OperGrantService();
            // Rights are read once; an operator with none of YCJ, CBJ or SJ leaves cols unchanged.
            var rights = grantService.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.YCJ) || rights.Contains(PriceGrantType.CBJ))
            {
                // Only this column uses the priceStyle styler. Both columns are left aligned and
                // have no editor.
                t_sys_grid_column_setting col_base = new t_sys_grid_column_setting()
                {
                    flag = "RptBatchStockQuery",
                    field = "price",
                    title = "档案进价",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "price",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "priceStyle",
                    orderIndex = 13,
                    editable = "",
                    operId = ""
                };

                cols.Add(col_base);
            }


            // Not an else branch, so rights {CBJ, SJ} add price at orderIndex 13 and then
            // sale_price at 14.
            if (rights.Contains(PriceGrantType.YCJ) || rights.Contains(PriceGrantType.SJ))
            {
                t_sys_grid_column_setting col_more = new t_sys_grid_column_setting()
                {
                    flag = "RptBatchStockQuery",
                    field = "sale_price",
                    title = "零售价",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "price",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 14,
                    editable = "",
                    operId = ""
                };
                cols.Add(col_more);
            }
        }

    }
}
