/*
 * Supplies the column layout for the RptDailySettlementQuerySum grid, a summary form of the
 * daily-settlement detail layout. It keeps the branch and item columns and the two settled figures
 * but drops the document number and date. Get returns nine fresh t_sys_grid_column_setting entries
 * per call, all tagged with one grid flag.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{

    //RptDailySettlementQuerySum
    public class RptDailySettlementQuerySum: IColumnSettings
    {
        /// <summary>
        /// Compared with the detail layout, branch_no takes the place of the document and date
        /// columns at the front. Every remaining column keeps the same field, width, formatter,
        /// editor and sortable setting as in that layout, so an edit to one of them needs repeating
        /// there to keep the two grids matching.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // One constant shared by all nine entries so their flag values cannot differ.
            const string gridFlag = "RptDailySettlementQuerySum";

            // orderIndex runs from 0 to 8 in list order, so list position and orderIndex agree;
            // for example, Creal_qty is the eighth entry and has orderIndex 7. Widths sum to
            // 80+80+120+103+130+60+43+100+120 = 836.
            var columnList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = gridFlag, field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "unit_no", title = "单位", width = 43, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "Creal_qty", title = "日清数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "Csub_amt", title = "日清金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" }
            };

			// Returned as built, in declaration order.
			return columnList;
        }
    }
}
