/*
 * Supplies the default column layout for the grid flagged "CPQueryGrid". It has ten read-only rows
 * listing sheets with their approval state, sheet amount, supplier code and name, settlement
 * method, operator, operation date, approver and memo. Get builds and returns a new list from
 * literal values on each call and keeps no state. No row names an editor or sets hidden to
 * anything but "0", so every column is shown and marked for printing.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through Get alone. It differs from the CPGrid layout only in its
    /// literals: the flag is "CPQueryGrid" and no column names an editor.
    /// </summary>
    public class CPQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Each call allocates new setting objects, so rows handed to one caller are never shared
        /// with another. All ten rows set halign "center" and isPrint "1". All ten leave checkbox,
        /// styler, editable, editor and operId empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            var list = new List<t_sys_grid_column_setting>
            {
               new t_sys_grid_column_setting()
                {
                    // Sortable is "1" on the first nine rows. memo, the last row, leaves sortable
                    // empty rather than setting "0" as the CPGrid memo does.
                    flag = "CPQueryGrid",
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
                    flag = "CPQueryGrid",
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
                    flag = "CPQueryGrid",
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
                    flag = "CPQueryGrid",
                    field = "sup_no",
                    title = "供应商编码",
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
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
               new t_sys_grid_column_setting()
                {
                    flag = "CPQueryGrid",
                    field = "sup_name",
                    title = "供应商名称",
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
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
               new t_sys_grid_column_setting()
                {
                    flag = "CPQueryGrid",
                    field = "check_out_flagName",
                    title = "结算方式",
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
               new t_sys_grid_column_setting()
                {
                    flag = "CPQueryGrid",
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
                    flag = "CPQueryGrid",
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
                    flag = "CPQueryGrid",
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
                    flag = "CPQueryGrid",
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
            // The list is returned in written order, which matches ascending orderIndex.
            return list;
        }
    }
}
