/*
 * Adds two stock columns to the DivisionOfGoods order DTO grid, each behind its own operator
 * right: stock_qty needs HasStockRight and dy_stock_qty needs HasOtherStockRight. The checks are
 * independent, so an operator may get both, either or neither column. They are appended to the
 * caller's list in that order.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class DivisionOfGoodsDetailOrderDTOGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var col = new t_sys_grid_column_setting()
            {
                flag = "DivisionOfGoodsDetailOrderDTO",
                field = "stock_qty",
                title = "库存数量",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                operId = "",
            };

            var col2 = new t_sys_grid_column_setting()
            {
                flag = "DivisionOfGoodsDetailOrderDTO",
                field = "dy_stock_qty",
                title = "门店库存数量",
                width = 100,
                align = "right",
                halign = "center",
                formatter = "qty",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = "",
            };

            var operService = new OperGrantService();
            var qtyFlag = operService.HasStockRight(operId);
            // Both rights are read before either column is added. The orderIndex values 3 and 7
            // are only stored on the entries; the list order follows the Add calls.
            var dyqtyFlag = operService.HasOtherStockRight(operId);
            if (qtyFlag)
            {
                cols.Add(col);
            }
            if (dyqtyFlag)
            {
                cols.Add(col2);
            }
        }
    }
}
