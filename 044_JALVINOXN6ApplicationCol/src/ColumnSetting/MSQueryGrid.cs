/*
 * Builds the fixed column layout for the grid tagged "MSQueryGrid". The grid places an original
 * supplier's code, name and business mode beside the new supplier's, along with the sheet number,
 * approval state, operator, approver and their dates. MSQueryGrid's Get is its single entry point:
 * each call creates twelve t_sys_grid_column_setting records in display order and hands the list
 * back. Nothing is cached or shared between calls, so a caller may change the returned records
 * without affecting later calls. Every record carries the same flag, and a column's position is
 * given both by its list slot and by orderIndex.
 */
#region

using System.Collections.Generic;
using JALVINO.XN6.Entity;

#endregion

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// MSQueryGrid is an implementation of IColumnSettings with no fields. Its whole behaviour is
    /// the literal data built in Get, so changing this grid's columns means editing the
    /// initializers below.
    /// </summary>
    public class MSQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a new list on every call, with entries in the order they are written, which is
        /// also ascending orderIndex. The values run 0 to 7 and then 9 to 12. To add a column, copy
        /// an entry, keep flag "MSQueryGrid" and pick an orderIndex that keeps the ascending order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The collection initializer adds the twelve entries through List.Add in written
            // order, so list position and intended column order coincide. Option-like properties
            // are strings, not booleans: sortable is "1" on the sheet number and the two
            // supplier-code columns and "" on the rest. hidden is "0" and isPrint "1" on every
            // entry, while editor, checkbox, styler, editable and operId are "" throughout.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Every entry repeats flag "MSQueryGrid", so each record names its grid on its
                    // own. formatter holds a name string: "sheetNo" here, "approved" on
                    // approve_flag, "date" on oper_date and work_date, and "" on the others. Text
                    // columns align left, while approve_flag and both date columns align centre,
                    // and halign is "center" for every entry. Widths range from 90 on the two
                    // business-mode columns to 150 on this sheet-number column.
                    flag = "MSQueryGrid",
                    field = "sheet_no",
                    title = "单号",
                    width = 150,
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
                new t_sys_grid_column_setting
                {
                    flag = "MSQueryGrid",
                    field = "approve_flag",
                    title = "审核状态",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "approved",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "MSQueryGrid",
                    field = "old_supcustno",
                    title = "原供应商编码",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "MSQueryGrid",
                    field = "old_supcustname",
                    title = "原供应商名称",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "MSQueryGrid",
                    field = "old_supflag",
                    title = "原经营方式",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "MSQueryGrid",
                    field = "new_supcustno",
                    title = "新供应商编码",
                    width = 100,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "MSQueryGrid",
                    field = "new_supcustname",
                    title = "新供应商名称",
                    width = 120,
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
                new t_sys_grid_column_setting
                {
                    flag = "MSQueryGrid",
                    field = "new_supflag",
                    title = "新经营方式",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "MSQueryGrid",
                    field = "oper_name",
                    title = "操作员",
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
                new t_sys_grid_column_setting
                {
                    flag = "MSQueryGrid",
                    field = "oper_date",
                    title = "操作日期",
                    width = 100,
                    align = "center",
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
                new t_sys_grid_column_setting
                {
                    flag = "MSQueryGrid",
                    field = "confirm_manName",
                    title = "审核人",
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
                    orderIndex = 11,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "MSQueryGrid",
                    field = "work_date",
                    title = "审核日期",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 12,
                    editable = "",
                    operId = ""
                }
            };

            // Returns the freshly built twelve-entry list, in which orderIndex 0 belongs to
            // sheet_no and orderIndex 12 to work_date, the approval date.
            return list;
        }
    }
}
