/*
 * Appends up to two price columns to the select-item grid list: price at orderIndex 3 and
 * sale_price at orderIndex 5, each chosen from the operator's price rights. The price column is
 * built exactly as in PFSelectItemGridColumnCtrl.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Scale
{
    public class SCSelectItemGridColumnCtrl: IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            OperGrantService service = new OperGrantService();
            List<PriceGrantType> priceRights = service.GetPriceRights(operId);
            t_sys_grid_column_setting item = new t_sys_grid_column_setting { flag = "SelectItemGrid", field = "price", title = "\x8fdb\x8d27\x4ef7", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            t_sys_grid_column_setting setting2 = new t_sys_grid_column_setting { flag = "SelectItemGrid", field = "sale_price", title = "\x96f6\x552e\x4ef7", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            // ProfitRight adds both columns at once, and the other rights are then not checked.
            if (priceRights.Contains(PriceGrantType.ProfitRight))
            {
                cols.Add(item);
                cols.Add(setting2);
            }
            else
            {
                // Without ProfitRight, each column is gated on its own right. An operator with
                // only SalePriceRight gets sale_price alone, and one with neither right gets
                // nothing.
                if (priceRights.Contains(PriceGrantType.PurchasePriceRight))
                {
                    cols.Add(item);
                }
                if (priceRights.Contains(PriceGrantType.SalePriceRight))
                {
                    cols.Add(setting2);
                }
            }
        }
    }
}
