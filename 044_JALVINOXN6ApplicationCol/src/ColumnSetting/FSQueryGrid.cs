/*
 * Supplies the fixed column layout for the grid keyed "FSQueryGrid": eight columns for sheet
 * number, approval state, sheet amount, supplier, operator, operation date, approver and memo. The
 * class implements IColumnSettings. Its only method, Get, builds each definition inline with
 * object initializers and depends on no input or stored state. Every call returns a newly built
 * list, so call order does not matter, and changes a caller makes to the returned list are not
 * seen by later calls.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// Column for column this mirrors FBQueryGrid, apart from the flag text and the fourth column.
    /// Here that column is sup_name, titled as the supplier (供应商), where FBQueryGrid shows
    /// branch_name for the store. Shared changes to the query grid layout belong in both classes.
    /// </summary>
    public class FSQueryGrid : IColumnSettings
    {
        /// <summary>
        /// The result always contains the eight entries below, in written order. Their orderIndex
        /// values run 0, 1, 2, 3, 5, 6, 7, 8, so ordering by orderIndex matches list order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sortable, hidden and isPrint are string flags using "1" and "0". The memo entry is
            // the only one whose sortable is an empty string; all others set "1". editor,
            // checkbox, styler, editable and operId are explicitly "" and priority is explicitly
            // null on each entry, keeping every row in the same explicit form.
            return new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Each entry repeats the "FSQueryGrid" literal as its flag, the one value
                    // linking the row to this grid, so a new grid key must be written into all
                    // eight. The sheet amount is right aligned, the approval state and the
                    // operation date are centred, the remaining text columns are left aligned, and
                    // all headers are centred.
                    flag = "FSQueryGrid",
                    field = "sheet_no",
                    priority = null,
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
                new t_sys_grid_column_setting
                {
                    flag = "FSQueryGrid",
                    field = "approved",
                    priority = null,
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
                new t_sys_grid_column_setting
                {
                    flag = "FSQueryGrid",
                    field = "sheet_amt",
                    priority = null,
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
                new t_sys_grid_column_setting
                {
                    flag = "FSQueryGrid",
                    field = "sup_name",
                    priority = null,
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
                new t_sys_grid_column_setting
                {
                    flag = "FSQueryGrid",
                    field = "oper_name",
                    priority = null,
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
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "FSQueryGrid",
                    field = "oper_date",
                    priority = null,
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
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "FSQueryGrid",
                    field = "confirm_manName",
                    priority = null,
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
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "FSQueryGrid",
                    field = "memo",
                    priority = null,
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
                    orderIndex = 8,
                    editable = "",
                    operId = ""
                }
            };
        }
    }
}
