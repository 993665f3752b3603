/*
 * Lays out the grid tagged "LYQueryGrid". Its columns are sheet number, approval state, sheet
 * amount, supplier, a start and an end date, operator, operation date, confirming person and memo.
 * Get returns a new list per call, with no editors on any column, no shared state and no required
 * call order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation whose only member is Get, so every instance yields
    /// identical settings.
    /// </summary>
    public class LYQueryGrid : IColumnSettings
    {
        /// <summary>
        /// The ten rows are numbered 0 through 9 with no gaps or repeats, and list order matches
        /// orderIndex. Sorting by orderIndex or keeping list order therefore gives the same column
        /// sequence. This differs from KOQueryGrid, whose numbering jumps from 1 to 6.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable is "1" on nine columns and is empty only on memo. hidden is "0" and isPrint
            // is "1" on all ten rows. Widths range from 58 for oper_name up to 176 for sup_name.
            var settings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Alignment varies by column type. sheet_amt is right-aligned with the
                    // "amount" formatter. approved and the three date columns (start_date,
                    // end_date and oper_date) are centred, and the remaining text columns are
                    // left-aligned. All three date columns share the "date" formatter and a width
                    // of 107.
                    flag = "LYQueryGrid",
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
                    flag = "LYQueryGrid",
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
                    flag = "LYQueryGrid",
                    field = "sheet_amt",
                    title = "单据金额",
                    width = 118,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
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
                new t_sys_grid_column_setting()
                {
                    flag = "LYQueryGrid",
                    field = "sup_name",
                    title = "供应商",
                    width = 176,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "LYQueryGrid",
                    field = "start_date",
                    title = "开始日期",
                    width = 107,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "LYQueryGrid",
                    field = "end_date",
                    title = "结束日期",
                    width = 107,
                    align = "center",
                    halign = "center",
                    formatter = "date",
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
                new t_sys_grid_column_setting()
                {
                    flag = "LYQueryGrid",
                    field = "oper_name",
                    title = "操作员",
                    width = 58,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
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
                    flag = "LYQueryGrid",
                    field = "oper_date",
                    title = "操作日期",
                    width = 107,
                    align = "center",
                    halign = "center",
                    formatter = "date",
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
                    flag = "LYQueryGrid",
                    field = "confirm_manName",
                    title = "审核人",
                    width = 64,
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
                    flag = "LYQueryGrid",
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
                    orderIndex = 9,
                    editable = "",
                    operId = ""
                }
            };
            // Returns the freshly built list; edits a caller makes to it do not reach later calls,
            // which build their own rows.
            return settings;
        }
    }
}
