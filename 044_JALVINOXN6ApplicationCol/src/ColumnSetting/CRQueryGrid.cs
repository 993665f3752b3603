/*
 * Provides the default columns for the grid flagged "CRQueryGrid", a read-only listing of ten
 * rows. Its headings describe stock-count sheets: sheet number, approval status, warehouse code
 * and name, count batch number, operator code and name, operation date, approver and memo. Get
 * creates the rows from literals on every call and keeps nothing between calls. No row names an
 * editor, hides a column or turns on editing.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// One of the IColumnSettings implementations. Its flag string is "CRQueryGrid", and every row
    /// repeats it.
    /// </summary>
    public class CRQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a fresh list per call. Values shared by all rows are halign "center", hidden "0"
        /// and isPrint "1", with checkbox, styler, editable and operId left empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex jumps from 1 on approved to 6 on branch_no, then climbs by one to 13 on
            // memo, so slots 2 to 5 are free; list order still follows ascending orderIndex. Only
            // sheet_no, approved, branch_name and check_no set sortable "1", and the other six
            // leave it empty. That includes branch_no, even though branch_name beside it is
            // sortable. The widths sum to 1065.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // Formatters appear on three rows only: "sheetNo" on sheet_no, "approved" on
                    // the centered approved column, and "date" on oper_date. Here oper_date is
                    // left aligned at width 90, whereas CPQueryGrid centers it at width 107.
                    flag = "CRQueryGrid",
                    field = "sheet_no",
                    title = "单号",
                    width = 139,
                    align = "left",
                    halign = "center",
                    formatter = "sheetNo",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRQueryGrid",
                    field = "approved",
                    title = "审核状态",
                    width = 68,
                    align = "center",
                    halign = "center",
                    formatter = "approved",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRQueryGrid",
                    field = "branch_no",
                    title = "仓库编码",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRQueryGrid",
                    field = "branch_name",
                    title = "仓库名称",
                    width = 106,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRQueryGrid",
                    field = "check_no",
                    title = "盘点批号",
                    width = 126,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRQueryGrid",
                    field = "oper_id",
                    title = "操作员编码",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRQueryGrid",
                    field = "oper_name",
                    title = "操作员名称",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRQueryGrid",
                    field = "oper_date",
                    title = "操作日期",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 11,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRQueryGrid",
                    field = "confirm_manName",
                    title = "审核人",
                    width = 64,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 12,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CRQueryGrid",
                    field = "memo",
                    title = "备注",
                    width = 172,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 13,
                    editable = "",
                    operId = ""
                }
            };
            // The ten rows come back in the order written, which is also ascending orderIndex.
            return list;
        }
    }
}
