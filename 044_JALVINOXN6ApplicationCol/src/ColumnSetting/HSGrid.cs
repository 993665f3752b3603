/*
 * Supplies a fixed set of eight column definitions for the grid whose flag is "HSGrid": item
 * number, sub number, name, unit and size, followed by three quantity columns. Get builds every
 * entry inline and returns it. No state is kept between calls, so each call yields a new list of
 * new entry objects.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class HSGrid : IColumnSettings
    {
        /// <summary>
        /// Builds the list in display order. orderIndex runs 0 to 7 in the same order the entries
        /// appear, so list position and orderIndex agree.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every entry carries flag "HSGrid", the class's own name. Only item_no and the three
            // quantity columns have editable set to "1". The quantity columns use the "qty"
            // formatter with right alignment, while the text columns are left aligned.
            var setting = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag = "HSGrid", field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "edItemNoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable="1", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSGrid", field = "item_subno", title = "自编码", width = 120, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable="", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSGrid", field = "item_name", title = "品名", width = 210, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable="", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSGrid", field = "unit_no", title = "单位", width = 80, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "0", styler = "", orderIndex = 3, editable="", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSGrid", field = "item_size", title = "规格", width = 80, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "0", styler = "", orderIndex = 4, editable="", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSGrid", field = "stock_qty", title = "库存数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable="1", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSGrid", field = "real_qty", title = "实际数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable="1", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSGrid", field = "diff_qty", title = "差异数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "edNumberFormatSpan", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable="1", operId = "" }
            };
            return setting;
        }
    }
}
