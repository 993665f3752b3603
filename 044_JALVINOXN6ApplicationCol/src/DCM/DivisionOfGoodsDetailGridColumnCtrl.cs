/*
 * Adds a stock-quantity column (field dy_stock_qty) to the DivisionOfGoods detail grid only when
 * HasStockRight is true for the operator. Otherwise the caller's list is left as it was.
 */
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class DivisionOfGoodsDetailGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            var col = new t_sys_grid_column_setting()
            {
                flag = "DivisionOfGoodsDetail",
                field = "dy_stock_qty",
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
                orderIndex = 5,
                operId = "",
            };

            var operService = new OperGrantService();
            // The right is checked on each call, so the column follows the operator's rights at
            // the time the grid is built.
            var qtyFlag = operService.HasStockRight(operId);

            if (qtyFlag)
            {
                cols.Add(col);
            }
        }
    }
}
