/*
 * Appends two money columns, amt and delivery_amt, to the shop delivery profit grid's column list.
 * This happens only for operators whose price rights include purchase or delivery prices. The
 * method builds both column settings first, then asks OperGrantService for the operator's rights,
 * and then adds the columns to the caller's list.
 */
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
namespace JALVINO.XN6.Application.Col.DCM
{
    public class RptShopDeliveryProfitColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Both settings carry the same flag and amount formatter, and their orderIndex values
            // 10 and 11 give them adjacent positions.
            t_sys_grid_column_setting sca = new t_sys_grid_column_setting
            {
                flag = "RptShopDeliveryProfit",
                field = "amt",
                title = "金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 10,
                editable = "",
                operId=""
            };

            t_sys_grid_column_setting scb = new t_sys_grid_column_setting
            {
                flag = "RptShopDeliveryProfit",
                field = "delivery_amt",
                title = "配送金额",
                width = 90,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex =11,
                editable = "",
                operId = ""
            };
            OperGrantService srv = new OperGrantService();
            List<PriceGrantType> priceLst = srv.GetPriceRights(operId);
            // Purchase rights alone are enough. The early return keeps the delivery check from
            // adding the same two objects a second time for an operator who holds both rights.
            if (priceLst.Contains(PriceGrantType.Purchase))
            {
                cols.Add(sca);
                cols.Add(scb);
                return;
            }
            // With neither right, for example an empty rights list, cols is left unchanged.
            if (priceLst.Contains(PriceGrantType.Delivery))
            {
                cols.Add(sca);
                cols.Add(scb);
            }
        }
    }
}
