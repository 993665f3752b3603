/*
 * Supplies the column layout for the grid flagged VBQueryGrid, the 销售促销 query. Get builds thirteen
 * rows in a new list on each call and returns them. The class holds no fields.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 销售促销查询
    /// </summary>
    public class VBQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Nothing is cached, so changes a caller makes to the returned rows stay in that one list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row sets sortable to "1" and hidden to "0", so no column is marked hidden.
            // PlanNo has its own PlanNo formatter, and IsApproved and IsStopped both use approved.
            // The five date fields use date: BeginDate, EndDate, OperDate, ConfirmDate and
            // StopDate. orderIndex runs 0 to 6 and then 9 to 14, leaving 7 and 8 unused, and
            // follows list order. Widths are 140 for PlanNo, 150 for PlanName and PlanMemo, and 80
            // elsewhere, so they total 140+150+150+10×80 = 1240.
            List<t_sys_grid_column_setting> dt = new List<t_sys_grid_column_setting>()
                {
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "PlanNo", title= "方案编号", width =140, align= "left", halign= "center", formatter = "PlanNo", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 0 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "PlanName", title= "方案名称", width =150, align= "left", halign= "center", formatter = "", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 1 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "PlanMemo", title= "方案摘要", width =150, align= "left", halign= "center", formatter = "", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 2 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "IsApproved", title= "审核状态", width =80, align= "center", halign= "center", formatter = "approved", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 3 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "IsStopped", title= "终止状态", width =80, align= "center", halign= "center", formatter = "approved", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 4 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "BeginDate", title= "促销起始日期", width =80, align= "left", halign= "center", formatter = "date", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 5 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "EndDate", title= "促销结束日期", width =80, align= "left", halign= "center", formatter = "date", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 6 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "OperDate", title= "操作日期", width =80, align= "left", halign= "center", formatter = "date", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 9 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "OperMan", title= "操作员", width =80, align= "left", halign= "center", formatter = "", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 10 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "ConfirmDate", title= "审核日期", width =80, align= "left", halign= "center", formatter = "date", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 11 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "ConfirmMan", title= "审核人", width =80, align= "left", halign= "center", formatter = "", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 12 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "StopDate", title= "终止日期", width =80, align= "left", halign= "center", formatter = "date", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 13 , editable= "", operId= ""},
                    new t_sys_grid_column_setting{flag= "VBQueryGrid", field= "StopMan", title= "终止人", width =80, align= "left", halign= "center", formatter = "", editor = "", sortable = "1", hidden= "0", checkbox= "", isPrint= "1", styler= "", orderIndex= 14 , editable= "", operId= ""}
                };
            // The thirteen rows are returned with PascalCase field names such as PlanNo and
            // OperDate, unlike the snake_case fields in TYQueryGrid.
            return dt;
        }
    }
}
