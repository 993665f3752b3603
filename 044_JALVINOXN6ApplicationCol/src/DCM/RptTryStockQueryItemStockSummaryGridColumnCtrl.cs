/*
 * Adds a single stock amount column to the trial stock item summary grid after the base controller
 * has handled the list. The column is added only when the operator holds PriceGrantType.Purchase
 * or PriceGrantType.Invemax.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.DCM
{
    public class RptTryStockQueryItemStockSummaryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            // stock_amt sits at orderIndex 9, uses the amount formatter and is marked not
            // sortable.
            t_sys_grid_column_setting sca = new t_sys_grid_column_setting
            {
                flag = "RptTryStockQueryItemStockSummary",
                field = "stock_amt",
                title = "库存金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "0",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 9,
                operId = ""
            };
            OperGrantService srv = new OperGrantService();
            List<PriceGrantType> priceRights = srv.GetPriceRights(operId);
            // The return stops an operator who holds both rights from receiving the same column
            // object twice. With neither right, cols is left as the base call left it.
            if (priceRights.Contains(PriceGrantType.Purchase))
            {
                cols.Add(sca);
                return;
            }
            if (priceRights.Contains(PriceGrantType.Invemax))
            {
                cols.Add(sca);
            }

        }
    }
}
