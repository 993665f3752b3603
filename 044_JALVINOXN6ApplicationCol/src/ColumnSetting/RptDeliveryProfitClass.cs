/*
 * Returns the default column layout for the RptDeliveryProfitClass report, tagging each entry with
 * that flag. Its field names, titles, widths, formatters and orderIndex values are the same as
 * those in RptDeliveryProfitBigClass, and only the flag string differs. Rows are keyed by branch
 * and category, followed by transfer-out and transfer-in figures, and no state is kept.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so its output never varies between instances or calls.
    /// </summary>
    public class RptDeliveryProfitClass : IColumnSettings
    {
        /// <summary>
        /// Returns a freshly built list of eight entries on every call, so edits by one caller stay
        /// local.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Category and branch columns are left-aligned with no formatter, and the four figure
            // columns are right-aligned with qty, amount or percent. All columns are visible,
            // sortable and printable. orderIndex goes 0 to 4 and then 7, 8, 9.
            List<t_sys_grid_column_setting> lstColumn = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag="RptDeliveryProfitClass", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitClass", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitClass", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitClass", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitClass", field = "mo_qty", title = "调出数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitClass", field = "mo_costprofit", title = "调出毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitClass", field = "mo_costrate", title = "调出毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitClass", field = "mi_qty", title = "调入数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 9, editable = "", operId = "" }
            };
            // Default widths total 720: 80+120+80+80+90+90+90+90.
            return lstColumn;
        }
    }
}
