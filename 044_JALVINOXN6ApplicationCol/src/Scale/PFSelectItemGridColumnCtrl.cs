/*
 * Appends one price column to the caller's select-item grid list, but only when OperGrantService
 * reports ProfitRight or PurchasePriceRight for the operator; otherwise the list is left
 * unchanged.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Scale
{
    public class PFSelectItemGridColumnCtrl: IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            OperGrantService service = new OperGrantService();
            List<PriceGrantType> priceRights = service.GetPriceRights(operId);
            // The column is built before the rights check and is simply discarded when neither
            // right is held; its flag, field and orderIndex 3 match the price column in
            // SCSelectItemGridColumnCtrl.
            t_sys_grid_column_setting item = new t_sys_grid_column_setting { flag = "SelectItemGrid", field = "price", title = "\x8fdb\x8d27\x4ef7", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            if (priceRights.Contains(PriceGrantType.ProfitRight))
            {
                cols.Add(item);
            }
            else if (priceRights.Contains(PriceGrantType.PurchasePriceRight))
            {
                cols.Add(item);
            }
        }
    }
}
