/*
 * Adds three amount columns to the grid flagged "ZOOrderStatus": the direct-delivery amount, the
 * arrived amount and the not-yet-arrived amount, at positions 10, 12 and 14. They appear for
 * operators holding VisitPur or VisitSale and are left out otherwise.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// ZOOrderStatusGridColumnCtrl 的摘要说明
    /// </summary>
    public class ZOOrderStatusGridColumnCtrl : IGridColumnCtrl
    {
        public void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // Positions 10, 12 and 14 are fixed and do not depend on any flag. All three columns
            // are sortable, printable and visible.
            t_sys_grid_column_setting col = new t_sys_grid_column_setting()
            {
                flag = "ZOOrderStatus",
                field = "order_amt",
                title = "直配金额",
                width = 80,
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
                operId = ""
            };
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = "ZOOrderStatus",
                field = "real_amt",
                title = "到货金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 12,
                operId = ""
            };
            t_sys_grid_column_setting col2 = new t_sys_grid_column_setting()
            {
                flag = "ZOOrderStatus",
                field = "unreal_amt",
                title = "未到货金额",
                width = 80,
                align = "right",
                halign = "center",
                formatter = "amount",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "0",
                isPrint = "1",
                styler = "",
                orderIndex = 14,
                operId = ""
            };
            // Rights are read on every call; the class has no fields, so nothing is kept between
            // calls.
            var srv = new OperGrantService();
            var rights = srv.GetPriceRights(operId);
            // Both branches add the same three columns, so VisitPur and VisitSale give identical
            // results. An operator holding only VisitPrice or VisitCost gets none of them.
            if (rights.Contains(PriceGrantType.VisitPur))
            {
                cols.Add(col);
                cols.Add(col1);
                cols.Add(col2);
            }
            else if (rights.Contains(PriceGrantType.VisitSale))
            {
                cols.Add(col);
                cols.Add(col1);
                cols.Add(col2);
            }
        }
    }
}
