/*
 * Supplies four column definitions for the grid whose flag is "TareInfoGrid": a code, name, weight
 * and memo. Get builds them inline and returns a new list on each call.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class TareInfoGrid : IColumnSettings
    {
        /// <summary>
        /// All four entries have sortable "1", hidden "0", checkbox "0" and isPrint "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // None of the four sets a formatter or editor. cont_weight is the only right-aligned
            // column, and orderIndex runs 0 to 3 in list order.
            var setting = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting() { flag = "TareInfoGrid", field = "cont_id", title = "编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 0, operId = "" },
                new t_sys_grid_column_setting() { flag = "TareInfoGrid", field = "cont_name", title = "名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 1, operId = "" },
                new t_sys_grid_column_setting() { flag = "TareInfoGrid", field = "cont_weight", title = "重量", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 2, operId = "" },
                new t_sys_grid_column_setting() { flag = "TareInfoGrid", field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 3, operId = "" }
            };
            return setting;
        }
    }
}
