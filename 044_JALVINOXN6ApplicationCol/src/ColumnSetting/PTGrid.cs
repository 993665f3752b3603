/*
 * Supplies the fixed column layout for the "PTGrid" grid as a list of t_sys_grid_column_setting
 * rows built from literals. PTGrid implements IColumnSettings through its single Get method. That
 * method holds no state and reads no input, so every call yields the same five columns in the same
 * order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{ 
    public class PTGrid : IColumnSettings
    {
        /// <summary>
        /// Allocates a new list and new row objects on each call, so a caller that edits the result
        /// does not change what later calls return.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {

            // Only item_no is sortable and uses editor "editorItem"; the other four rows use
            // editor "span" and sortable "0". The five widths add to 650 (100 + 230 + 180 + 70 +
            // 70).
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
               
                new t_sys_grid_column_setting(){ flag = "PTGrid", field = "item_no", title = "货号", width = 100, align = "left", halign = "center", formatter = "", editor = "editorItem", sortable = "1", hidden = "0", checkbox = "",  isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			   ,new t_sys_grid_column_setting(){ flag = "PTGrid", field = "item_name", title = "品名", width = 230, align = "left", halign = "center", formatter = "", editor = "span", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""}
			   ,new t_sys_grid_column_setting(){ flag = "PTGrid", field = "item_subno", title = "自编码", width = 180, align = "left", halign = "center", formatter = "", editor = "span", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""}  
			   ,new t_sys_grid_column_setting(){ flag = "PTGrid", field = "unit_no", title = "单位", width = 70, align = "left", halign = "center", formatter = "", editor = "span", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""}   
			   ,new t_sys_grid_column_setting(){ flag = "PTGrid", field = "item_size", title = "规格", width = 70, align = "left", halign = "center", formatter = "", editor = "span", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""}   

            };

            return list;
        }
    }

}
