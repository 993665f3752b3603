/*
 * Adds the order-amount column to the online in-transit report grid only when the operator's price
 * rights include All or QueryPriceWholeSalePriceRight; otherwise cols is left untouched.
 */
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class RptRoutingStockQueryOnlineGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Built fresh on each call, reading real_amt at position 7, and discarded when no
            // right qualifies.
            var doAmt = new t_sys_grid_column_setting()
            {
                flag = "RptRoutingStockQueryOnline",
                field = "real_amt",
                title = "订单金额",
                width = 120,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 7,
                operId = ""
            };
            var OperServ = new OperGrantService();
            var rights = OperServ.GetPriceRights(operId);

            if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.All))
            {
                cols.Add(doAmt);
            }
            else
            {
                // Both paths add the same single column, and the else path is skipped under All,
                // so it is added at most once.
                if (rights.Contains(JALVINO.XN6.Domain.Admin.Contract.PriceGrantType.QueryPriceWholeSalePriceRight))
                {
                    cols.Add(doAmt);
                }
            }
        }
    }
}
