/*
 * Supplies six column definitions for the grid whose flag is "SheetPictureGrid", which lists a
 * sheet number with an attached file name, the operator code and name, operation time and memo.
 * Get builds the list inline on each call and returns it, keeping no state.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class SheetPictureGrid : IColumnSettings
    {
        /// <summary>
        /// Formatters are set on sheet_no (sheetNo), picture_name (imageSrc) and oper_date
        /// (datetime); the other three columns leave it empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // picture_name is the widest column at 300, and the two operator columns are the only
            // right-aligned ones. Every entry has sortable "1", hidden "0", checkbox "0" and
            // isPrint "1".
            var setting = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting() { flag = "SheetPictureGrid", field = "sheet_no", title = "单号", width = 160, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 0, operId = "" },
                new t_sys_grid_column_setting() { flag = "SheetPictureGrid", field = "picture_name", title = "文件名称", width = 300, align = "left", halign = "center", formatter = "imageSrc", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 1, operId = "" },
                new t_sys_grid_column_setting() { flag = "SheetPictureGrid", field = "oper_id", title = "操作员", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 2, operId = "" },
                new t_sys_grid_column_setting() { flag = "SheetPictureGrid", field = "oper_name", title = "操作员名称", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 2, operId = "" },
                new t_sys_grid_column_setting() { flag = "SheetPictureGrid", field = "oper_date", title = "操作时间", width = 200, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 3, operId = "" },
                new t_sys_grid_column_setting() { flag = "SheetPictureGrid", field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", editable = "", styler = "", orderIndex = 3, operId = "" }
            };
            return setting;
        }
    }
}
