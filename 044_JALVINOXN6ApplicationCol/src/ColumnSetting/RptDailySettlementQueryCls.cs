/*
 * Supplies the column layout for the RptDailySettlementQueryCls grid, which pairs branch and item
 * category columns with the daily-settlement quantity and amount. Get returns a new list of six
 * t_sys_grid_column_setting entries on each call, all tagged with the same grid flag.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{

    //RptDailySettlementQueryCls
    public class RptDailySettlementQueryCls: IColumnSettings
    {
        /// <summary>
        /// Unlike the customer sales layouts, the category and numeric columns here are not marked
        /// sortable "1"; only the branch columns carry that value.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // One constant shared by every entry, so the flag cannot differ between columns.
            const string gridFlag = "RptDailySettlementQueryCls";

            // Creal_qty and Csub_amt use the qty and amount formatters and are right-aligned at
            // widths 100 and 120. Their orderIndex values of 7 and 8 match the same two columns in
            // the RptDailySettlementQuerySum layout.
            var columnList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = gridFlag, field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "item_clsno", title = "类别编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "item_clsname", title = "类别名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "Creal_qty", title = "日清数量", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "Csub_amt", title = "日清金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" }
            };

			// Returned as built, in declaration order.
			return columnList;
        }
    }
}
