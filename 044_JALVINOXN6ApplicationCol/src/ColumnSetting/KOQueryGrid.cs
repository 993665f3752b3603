/*
 * Defines the column layout for the grid tagged "KOQueryGrid". Its ten columns cover sheet number,
 * approval state, warehouse code and name, operator code and name, operation date, confirming
 * person, audit state and memo. Get builds a fresh list on each call and returns it. No column
 * names an editor, editable is empty on every row, and there is no shared state between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings. Its only member is Get, so any instance returns
    /// the same values and nothing needs to be set up first.
    /// </summary>
    public class KOQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Produces ten rows whose list order follows ascending orderIndex. The values are 0 and 1
        /// and then 6 through 13, however, so they cannot be used directly as list positions. For
        /// example, branch_no is third in the list but has orderIndex 6, and the numbers 2 to 5 are
        /// not used by any column.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The flags are strings. sortable is "1" only on sheet_no, approved and branch_name
            // and is empty on the other seven. hidden is "0" and isPrint is "1" on every row, so
            // none of the ten columns is marked hidden or excluded from printing.
            var settings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Formatter keys differ per column: sheet_no uses "sheetNo", approved uses
                    // "approved", audit_status uses "auditStatus" and oper_date uses "date". The
                    // other six columns have an empty formatter. approved is also the only
                    // centre-aligned cell; every other column is left-aligned, with all headers
                    // centred.
                    flag = "KOQueryGrid",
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
                    flag = "KOQueryGrid",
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
                    flag = "KOQueryGrid",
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
                    flag = "KOQueryGrid",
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
                    flag = "KOQueryGrid",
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
                    orderIndex = 8,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "KOQueryGrid",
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
                    orderIndex = 9,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "KOQueryGrid",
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
                    orderIndex = 10,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "KOQueryGrid",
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
                    orderIndex = 11,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "KOQueryGrid",
                    field = "audit_status",
                    title = "审批状态",
                    width = 75,
                    align = "left",
                    halign = "center",
                    formatter = "auditStatus",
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
                    flag = "KOQueryGrid",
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
            // Returns the newly allocated list, so each caller gets its own copy and any change to
            // it stays local to that caller.
            return settings;
        }
    }
}
