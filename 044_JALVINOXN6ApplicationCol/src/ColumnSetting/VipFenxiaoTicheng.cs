/*
 * Supplies the default layout for an eleven-column grid of commission plans. The columns cover the
 * plan code, name and summary, the approval and stop status, and the person and time for the
 * operate, approve and stop steps. Get returns a new list on each call, with orderIndex counting
 * from 0 to 10 in the same order as the list. Both status columns use the "approved" formatter,
 * and all three date columns use "datetime". Each of those groups is therefore rendered through
 * one shared formatter name.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting {
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Implements IColumnSettings. The flag literal "VipFenxiaoTicheng" is written separately into
    /// each of the eleven rows. Changing the flag means editing all eleven in step, or some rows
    /// would carry a different flag from the rest.
    /// </summary>
    public class VipFenxiaoTicheng : IColumnSettings {
        /// <summary>
        /// Builds the whole list from scratch on every call. Callers each receive their own rows,
        /// so any change one of them makes, such as hiding a column or changing a width, stays
        /// inside that list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get() {
            // orderIndex matches each row's position in the list, from plan_no at 0 to stop_date
            // at 10. A column inserted mid-list needs every later orderIndex raised by one to keep
            // that match. For example, a new column placed after plan_name takes 2, and plan_memo
            // moves from 2 to 3. The widths add up to 1275: 150 + 120 + 180 + 60 + 60 + 100 + 135
            // + 100 + 135 + 100 + 135.
            return new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting() {
                    // The first five rows set sortable and checkbox to "0". The three name columns
                    // (oper_man, confirm_man, stop_man) leave both as empty strings. The three
                    // date columns keep sortable at "0" but have an empty checkbox, so the flag
                    // values in this file appear in both the "0" and "" forms. Code, name and
                    // summary columns are left-aligned. Status and date columns are centered, and
                    // every header is centered.
                    flag = "VipFenxiaoTicheng",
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
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipFenxiaoTicheng",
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
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipFenxiaoTicheng",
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
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipFenxiaoTicheng",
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
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipFenxiaoTicheng",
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
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipFenxiaoTicheng",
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
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipFenxiaoTicheng",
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
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipFenxiaoTicheng",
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
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipFenxiaoTicheng",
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
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipFenxiaoTicheng",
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
                }
                ,
                new t_sys_grid_column_setting() {
                    flag = "VipFenxiaoTicheng",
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
        }
    }
}
