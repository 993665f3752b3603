/*
 * Returns the column layout for the grid flagged VASProjectReportSum, the 增值项目 summary. Get builds
 * eight rows into a new list on each call and returns it. It has no state and reads no input.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 增值项目汇总用
    /// </summary>
    public class VASProjectReportSum : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // These eight rows match the detail layout's rows for the same fields, with two
            // differences: sale_amt is 79 wide instead of 89, and only branch_no holds orderIndex
            // 0. orderIndex covers 0 to 7 without gaps, but list order differs, with pay_way (2)
            // and pay_way_name (3) placed last. Only branch_name has sortable "1", and the first
            // three rows set checkbox to "0".
            List<t_sys_grid_column_setting> dt = new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting{flag= "VASProjectReportSum", field= "branch_no", title= "分店编号", width =80, align= "left", halign= "center", formatter = "", editor = "", sortable = "0", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 0, editable= "", operId= "" },
                    new t_sys_grid_column_setting{flag= "VASProjectReportSum", field= "branch_name", title= "分店名称", width =130, align= "left", halign= "center", formatter = "", editor = "", sortable = "1", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 1, editable= "", operId= "" },
                    new t_sys_grid_column_setting{flag= "VASProjectReportSum", field= "sale_qty", title= "销售数量", width =80, align= "right", halign= "center", formatter = "qty", editor = "", sortable = "0", hidden= "0", checkbox= "0", isPrint= "1", styler= "", orderIndex= 6 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportSum", field= "sale_amt", title= "金额", width =79, align= "right", halign= "center", formatter = "amount", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 7 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportSum", field= "trans_no", title= "子项编码", width =59, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 4 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportSum", field= "trans_name", title= "子项名称", width =109, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 5 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportSum", field= "pay_way", title= "项目编码", width =59, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 2 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VASProjectReportSum", field= "pay_way_name", title= "项目名称", width =109, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 3 , editable= "", operId= ""}
                };
            // Sorted by orderIndex, the returned rows read branch_no, branch_name, pay_way,
            // pay_way_name, trans_no, trans_name, sale_qty, sale_amt.
            return dt;
        }
    }
}
