/*
 * Appends sale_price and plan_price columns to the RptPromotionPlanQuery grid's column list after
 * the base handling, only when the operator's price rights include All or OldPrice. Both are
 * sortable, visible, printable and left-aligned, at orderIndex 23 and 24.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Prc
{
    public class RptPromotionPlanQueryGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base class processes the list first, and these columns come after its result.
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService gService = new OperGrantService();

            t_sys_grid_column_setting col_old = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionPlanQuery",
                field = "sale_price",
                title = "售价",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 23,
                operId = "",
            };

            // plan_price matches sale_price except for its field, title and orderIndex.
            t_sys_grid_column_setting col_new = new t_sys_grid_column_setting()
            {
                flag = "RptPromotionPlanQuery",
                field = "plan_price",
                title = "促销价",
                width = 90,
                align = "left",
                halign = "center",
                formatter = "price",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 24,
                operId = "",
            };

            // One right controls both columns, so an operator holding only NewPrice or CostPrice
            // sees neither. With All or OldPrice, sale_price is appended before plan_price.
            List<PriceGrantType> pList = gService.GetPriceRights(operId);//权限
            if (pList.Contains(PriceGrantType.All) || pList.Contains(PriceGrantType.OldPrice))
            {
                cols.Add(col_old);
                cols.Add(col_new);
            }
        }
    }
}
