/*
 * Extends the base column handling of the grid flagged "YXGrid" with an editable purchase price
 * column. The base implementation runs first. The price column, which uses the "edInPriceNumber"
 * editor at position 13, is then appended only for operators with VisitPur or VisitPrice.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// YXGridColumnCtrl 的摘要说明
    /// </summary>
    public class YXGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            t_sys_grid_column_setting col = new t_sys_grid_column_setting()
            {
                flag = "YXGrid",
                field = "price",
                title = "进价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edInPriceNumber",
                editable = "1",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 13,
                operId = ""
            };
            OperGrantService srv = new OperGrantService();
            List<PriceGrantType> rights = srv.GetPriceRights(operId);
            // Both branches add the same column; any other rights leave only what the base call
            // added.
            if (rights.Contains(PriceGrantType.VisitPur))
            {
                cols.Add(col);
            }
            else if (rights.Contains(PriceGrantType.VisitPrice))
            {
                cols.Add(col);
            }
        }
    }
}
