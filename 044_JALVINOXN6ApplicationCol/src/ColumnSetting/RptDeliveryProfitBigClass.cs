/*
 * Returns the default column layout for the RptDeliveryProfitBigClass report, with every entry
 * tagged by that flag. Rows are keyed by branch code and name plus category code and name. These
 * are followed by transfer-out quantity, transfer-out gross profit and margin, and transfer-in
 * quantity. No state is kept, and nothing outside the literals affects the output.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so the layout is fixed at compile time and shared in content by all
    /// instances.
    /// </summary>
    public class RptDeliveryProfitBigClass : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a fresh list of eight new entries, so changes a caller makes to one
        /// result never show up in another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Text columns are left-aligned with no formatter, and the four figure columns are
            // right-aligned with the qty, amount or percent formatter. All entries are visible,
            // sortable and printable, with flags held as "1"/"0" strings. orderIndex goes 0 to 4
            // and then 7, 8, 9.
            List<t_sys_grid_column_setting> lstColumn = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBigClass", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBigClass", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBigClass", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBigClass", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBigClass", field = "mo_qty", title = "调出数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBigClass", field = "mo_costprofit", title = "调出毛利", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBigClass", field = "mo_costrate", title = "调出毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag="RptDeliveryProfitBigClass", field = "mi_qty", title = "调入数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0",isPrint="1", styler = "", orderIndex = 9, editable = "", operId = "" }
            };
            // Default widths sum to 720: 80+120+80+80+90+90+90+90.
            return lstColumn;
        }
    }
}
