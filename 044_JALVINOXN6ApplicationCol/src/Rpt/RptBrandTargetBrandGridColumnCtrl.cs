/*
 * Appends the target profit, achieved profit and profit completion rate columns to the brand
 * target grid, only for operators whose rights include 能看所有价 or 能看成本. The base class processes the
 * list first, and the new settings copy the flag of its first entry.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;

namespace JALVINO.XN6.Application.Col.Rpt
{
    public class RptBrandTargetBrandGridColumnCtrl : BaseGridColumnCtrl
    {
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);
            OperGrantService svr = new OperGrantService();

            // cols[0] must exist after the base call; an empty list throws
            // ArgumentOutOfRangeException when the flag is read.
            t_sys_grid_column_setting collTargetProfitAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "targetprofit_amt", title = "目标毛利金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, operId = ""
            };
            t_sys_grid_column_setting colAmt = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "profit_amt", title = "已完成毛利金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "",
                sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, operId = ""
            };
            // The completion rate column leaves its formatter empty, while the two amount columns
            // use amount.
            t_sys_grid_column_setting colAmtper = new t_sys_grid_column_setting()
            {
                flag = cols[0].flag,
                field = "profit_amtper", title = "毛利完成率", width = 120, align = "right", halign = "center", formatter = "", editor = "",
                sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, operId = ""
            };

            // Both qualifying rights produce the same three columns. The return after 能看所有价
            // prevents a second copy when the operator also holds 能看成本. Operators with neither
            // right see none of them.
            List<PriceGrantType> rights = svr.GetPriceRights(operId);
            if (rights.Contains(PriceGrantType.能看所有价))
            {
                cols.Add(collTargetProfitAmt);
                cols.Add(colAmt);
                cols.Add(colAmtper);

                return;
            }
            if (rights.Contains(PriceGrantType.能看成本))
            {
                cols.Add(collTargetProfitAmt);
                cols.Add(colAmt);
                cols.Add(colAmtper);

            }
        }
    }
}
