/*
 * Provides the column layout for the grid flagged VASProject, the 增值项目 grid. Get builds a new list
 * of seven rows from literals on every call and returns it. Nothing is shared between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 增值项目用
    /// </summary>
    public class VASProject : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // Df_Price is the only row with editable "1" and the only right-aligned one; it uses
            // the amount formatter and an empty editor, while the other rows use the span editor.
            // pay_way_code is the only row with hidden "1". Two rows carry orderIndex 3
            // (ret_amount_flag and pay_way_code), and memo (5) is listed before Pay_way (4), so
            // list order and orderIndex do not agree.
            List<t_sys_grid_column_setting> dt = new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting{flag= "VASProject", field= "Trans_no", title= "子项编码", width =110, align= "left", halign= "center", formatter = "", editor = "span", sortable = "0", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 0 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProject", field= "Trans_name", title= "子项名称", width =120, align= "left", halign= "center", formatter = "", editor = "span", sortable = "0", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 1 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProject", field= "Df_Price", title= "额定单价", width =120, align= "right", halign= "center", formatter = "amount", editor = "", sortable = "0", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 2 , editable= "1", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProject", field= "ret_amount_flag", title= "是否退款", width =80, align= "left", halign= "center", formatter = "", editor = "span", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 3 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProject", field= "memo", title= "备注", width =172, align= "left", halign= "center", formatter = "", editor = "span", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 5 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProject", field= "Pay_way", title= "项目名称", width =130, align= "left", halign= "center", formatter = "", editor = "span", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 4 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProject", field= "pay_way_code", title= "项目编码", width =110, align= "left", halign= "center", formatter = "", editor = "span", sortable = "", hidden= "1", checkbox= "", isPrint= "1", styler= "", orderIndex= 3 , editable= "", operId= ""}
                };
            // The seven rows are returned with field names in the mixed casing written in the
            // literals, such as Trans_no beside pay_way_code.
            return dt;
        }
    }
}
