/*
 * Appends an old_price column to the PFGrid column list after the base handling, for operators
 * whose price rights include All or NewPrice. The column is read-only (editable "0"), visible,
 * printable and price-formatted, at orderIndex 5.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Domain.Business.Contract;
using JALVINO.XN6.Domain.Business.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Pur
{
    public class PFGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            // The base handling runs first, so the column is appended after its result.
            base.DealColumnsWithOperRights(operId, cols);

            OperGrantService gService = new OperGrantService();
            t_sys_grid_column_setting col_old = new t_sys_grid_column_setting()
            {
                flag = "PFGrid",
                field = "old_price",
                title = "原进价",
                width = 75,
                align = "right",
                halign = "center",
                formatter = "price",
                editor = "edNumberFormatSpan",
                editable = "0",
                sortable = "",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 5,
                operId = "",
            };

            List<PriceGrantType> pList = gService.GetPriceRights(operId);//权限

            // Only All or NewPrice adds the column. An operator holding only OldPrice or CostPrice
            // gets the list as the base call left it.
            if (pList.Contains(PriceGrantType.All) || pList.Contains(PriceGrantType.NewPrice))
            {
                cols.Add(col_old);
            }
        }
    }
}
