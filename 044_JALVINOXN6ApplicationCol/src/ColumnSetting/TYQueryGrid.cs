/*
 * Supplies the fixed column layout for the grid flagged TYQueryGrid, which the class comment marks
 * as the 领用 query. Get is the only method. It builds a fresh list of t_sys_grid_column_setting
 * rows from literals and returns it. No state is shared, no input is read, and calls need no
 * particular order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 领用查询
    /// </summary>
    public class TYQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new row objects, so a caller that edits or reorders
        /// the returned settings does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // There are ten rows, one per displayed field, and each repeats the flag TYQueryGrid.
            // orderIndex runs 0 to 4 and then 7 to 11, leaving 5 and 6 unused; list position and
            // orderIndex are separate values. order_status and in_flag share the diOrderStatus
            // formatter. The first six columns set sortable to "1" and the last four leave it
            // empty. The widths add up to 953 (139+68+68+68+100+100+64+110+64+172).
            List<t_sys_grid_column_setting> dt = new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting{flag= "TYQueryGrid", field= "sheet_no", title= "单号", width =139, align= "left", halign= "center", formatter = "sheetNo", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 0 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "TYQueryGrid", field= "approved", title= "审核状态", width =68, align= "center", halign= "center", formatter = "approved", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 1 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "TYQueryGrid", field= "order_status", title= "单据状态", width =68, align= "left", halign= "center", formatter = "diOrderStatus", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 2 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "TYQueryGrid", field= "in_flag", title= "领用状态", width =68, align= "left", halign= "center", formatter = "diOrderStatus", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 3 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "TYQueryGrid", field= "branch_name", title= "发放仓库", width =100, align= "left", halign= "center", formatter = "", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 4 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "TYQueryGrid", field= "d_branch_name", title= "领用仓库", width =100, align= "left", halign= "center", formatter = "", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 7 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "TYQueryGrid", field= "oper_name", title= "操作员", width =64, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 8 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "TYQueryGrid", field= "oper_date", title= "操作日期", width =110, align= "left", halign= "center", formatter = "date", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 9 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "TYQueryGrid", field= "confirm_manName", title= "审核人", width =64, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 10 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "TYQueryGrid", field= "memo", title= "备注", width =172, align= "left", halign= "center", formatter = "", editor = "", sortable = "", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 11 , editable= "", operId= ""}
                };
            // The returned list holds the ten rows built above and is not null.
            return dt;
        }
    }
}
