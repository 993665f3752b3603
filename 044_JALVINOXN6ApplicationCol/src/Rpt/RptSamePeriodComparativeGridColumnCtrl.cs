/*
 * Appends monthly sales and gross-profit comparison columns to a same-period comparison grid after
 * the base processing. Six columns are built with the first column's flag. The operator's price
 * rights decide which group of three is appended: allow adds all six and stops, denyProfir adds
 * the three sales columns, and denyPurPrice adds the three profit columns.
 */
using JALVINO.XN6.Domain.Admin.Implement;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Core;
using System;

using System.Collections.Generic;  
namespace JALVINO.XN6.Application.Col.Rpt
{
       public class RptSamePeriodComparativeGridColumnCtrl:BaseGridColumnCtrl
    {
        /// <summary>
        /// Nothing is checked here. cols must be non-null and hold at least one entry after the
        /// base runs, because cols[0].flag is read directly. The flag is copied without trimming.
        /// </summary>
        public override void DealColumnsWithOperRights(string operId, List<t_sys_grid_column_setting> cols)
        {
            base.DealColumnsWithOperRights(operId, cols);

            // A new grant service is created on every call and used only for the rights lookup
            // below.
            OperGrantService opServ = new OperGrantService();
            // The sales columns leave sortable empty, while the this-month and previous-month
            // profit columns set it to "1".
            t_sys_grid_column_setting cell = new t_sys_grid_column_setting { flag = cols[0].flag, field = "sameMonth_amt", title = "去年本月销售", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, operId = "" };
            t_sys_grid_column_setting cell1 = new t_sys_grid_column_setting { flag = cols[0].flag, field = "prevMonth_amt", title = "上月销售", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            t_sys_grid_column_setting cell2 = new t_sys_grid_column_setting { flag = cols[0].flag, field = "thisMonth_amt", title = "本月销售", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, operId = "" };

            t_sys_grid_column_setting cell3 = new t_sys_grid_column_setting { flag = cols[0].flag, field = "sameMonth_profitamt", title = "去年本月毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, operId = "" };
            t_sys_grid_column_setting cell4 = new t_sys_grid_column_setting { flag = cols[0].flag, field = "prevMonth_profitamt", title = "上月毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, operId = "" };
            t_sys_grid_column_setting cell5 = new t_sys_grid_column_setting { flag = cols[0].flag, field = "thisMonth_profitamt", title = "本月毛利", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, operId = "" };
            
            List<PriceGrantType> rights = opServ.GetPriceRights(operId);
            // The return keeps the deny blocks from adding the same six columns a second time.
            if (rights.Contains(PriceGrantType.allow))
            {

                cols.Add(cell);
                cols.Add(cell1);
                cols.Add(cell2);

                cols.Add(cell3);
                cols.Add(cell4);
                cols.Add(cell5);

                return;
            }
            // The two deny blocks are independent. With both values present all six columns are
            // added, and with neither (and no allow) none are.
            if (rights.Contains(PriceGrantType.denyProfir))
            {

                cols.Add(cell);
                cols.Add(cell1);
                cols.Add(cell2);
            }
            if (rights.Contains(PriceGrantType.denyPurPrice))
            {

                cols.Add(cell3);
                cols.Add(cell4);
                cols.Add(cell5);

            }

        }
    }
}
