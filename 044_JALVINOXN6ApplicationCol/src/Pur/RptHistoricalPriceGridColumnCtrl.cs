/*
 * Adds the historical-price report's two price columns, valid_price and price, for operators
 * holding COM_PRICE or PURCHASE_PRICE. The else-if adds them once even when both rights are
 * present, and other rights add neither.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.Pur
{
    public class RptHistoricalPriceGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The two columns take orderIndex 6 and 7 and are always added together as a pair.
            var item_valid_price = new t_sys_grid_column_setting { flag = "RptHistoricalPrice", field = "valid_price", title = "进价", width = 60, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" };
            var item_price = new t_sys_grid_column_setting { flag = "RptHistoricalPrice", field = "price", title = "档案进价", width = 60, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" };

            var operGrantService = new OperGrantService();
            List<PriceGrantType> prices = operGrantService.GetPriceRights(operId);
            if (prices.Contains(PriceGrantType.COM_PRICE))
            {
                cols.Add(item_valid_price);
                cols.Add(item_price);
            }
            else if (prices.Contains(PriceGrantType.PURCHASE_PRICE))
            {
                cols.Add(item_valid_price);
                cols.Add(item_price);
            }
        }
    }
}
