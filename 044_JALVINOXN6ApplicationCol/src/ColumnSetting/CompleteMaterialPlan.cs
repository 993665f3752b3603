/*
 * Sets out the default columns for the grid flagged "CompleteMaterialPlan". Its eleven read-only
 * rows have headings for a plan's code, name and summary, its approval and stop status, and a
 * person and a time for each of the operate, approve and stop actions. Get builds them from
 * literals on each call and keeps no state. No row names an editor, hides a column or enables
 * editing, and every row has isPrint "1".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// An IColumnSettings implementation with no fields. Repeated calls to Get give equal but
    /// separate lists.
    /// </summary>
    public class CompleteMaterialPlan : IColumnSettings
    {
        /// <summary>
        /// The person and time columns come in three pairs: oper_man with oper_date, confirm_man
        /// with confirm_date, and stop_man with stop_date. Each name column is left aligned at
        /// width 100. Each time column is centered at width 135 and uses the "datetime" formatter,
        /// not the "date" formatter used by the CP and CR query layouts.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The flags change partway through the list. The first five rows set checkbox "0",
            // while the six person and time rows leave it empty. Sortable is "0" everywhere except
            // the three person columns, which leave it empty. orderIndex runs 0 to 10 in list
            // order, and the widths total 1275.
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // plan_no uses the "sheetNo" formatter at width 150. approve_flag and
                    // stop_flag are both centered columns of width 60, and both use the "approved"
                    // formatter, so the stop status is formatted under the same name as the
                    // approval status.
                    flag = "CompleteMaterialPlan",
                    field = "plan_no",
                    title = "方案编码",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "sheetNo",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlan",
                    field = "plan_name",
                    title = "方案名称",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlan",
                    field = "plan_memo",
                    title = "方案摘要",
                    width = 180,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlan",
                    field = "approve_flag",
                    title = "审核状态",
                    width = 60,
                    align = "center",
                    halign = "center",
                    formatter = "approved",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlan",
                    field = "stop_flag",
                    title = "终止状态",
                    width = 60,
                    align = "center",
                    halign = "center",
                    formatter = "approved",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlan",
                    field = "oper_man",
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
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlan",
                    field = "oper_date",
                    title = "操作日期",
                    width = 135,
                    align = "center",
                    halign = "center",
                    formatter = "datetime",
                    editor = "",
                    sortable = "0",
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
                    flag = "CompleteMaterialPlan",
                    field = "confirm_man",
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
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "CompleteMaterialPlan",
                    field = "confirm_date",
                    title = "审核日期",
                    width = 135,
                    align = "center",
                    halign = "center",
                    formatter = "datetime",
                    editor = "",
                    sortable = "0",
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
                    flag = "CompleteMaterialPlan",
                    field = "stop_man",
                    title = "终止人",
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
                    flag = "CompleteMaterialPlan",
                    field = "stop_date",
                    title = "终止日期",
                    width = 135,
                    align = "center",
                    halign = "center",
                    formatter = "datetime",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 10,
                    editable = "",
                    operId = ""
                }
            };
            // The eleven rows are returned in written order.
            return list;
        }
    }
}
