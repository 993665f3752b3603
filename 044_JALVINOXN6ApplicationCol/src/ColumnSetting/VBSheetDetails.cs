/*
 * Holds the two-column layout for the 销售促销 detail grid flagged VBSheetDetails. Get returns a new
 * list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售促销用
    /// </summary>
    public class VBSheetDetails : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // item_no is the only row with editable "1" and uses the edItemNoText editor.
            // item_name uses span and leaves editable empty.
            List<t_sys_grid_column_setting> dt = new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting{flag= "VBSheetDetails", field= "item_no", title= "编码", width =160, align= "left", halign= "center", formatter = "", editor = "edItemNoText", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 0 , editable= "1", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBSheetDetails", field= "item_name", title= "名称", width =200, align= "left", halign= "center", formatter = "", editor = "span", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 1 , editable= "", operId= ""}
                };
            return dt;
        }
    }
}
