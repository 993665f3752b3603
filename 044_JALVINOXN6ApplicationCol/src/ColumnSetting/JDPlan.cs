/*
 * Returns the default column layout for the grid flagged "JDPlan": Get builds sixteen rows, with
 * orderIndex 0 through 15, and returns them in that order. After the plan fields come the approval
 * and stop flags, then vip_type and vip_type_name. Next come the operator fields oper_man,
 * oper_man_name and oper_date, then confirm_man_name with confirm_date, and finally stop_man_name
 * with stop_date. Only vip_type has hidden "1"; vip_type_name next to it has hidden "0". Each call
 * creates a fresh list, so callers can alter it without affecting later calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings. It holds no fields and Get is its only member,
    /// so every instance returns the same rows.
    /// </summary>
    public class JDPlan : IColumnSettings
    {
        /// <summary>
        /// Takes no input and always yields the same sixteen rows. Switch-like settings are
        /// strings. sortable is "1" on plan_no, plan_name, plan_memo, is_approve, is_stop, vip_type
        /// and vip_type_name, and empty on the other nine. checkbox is "0" on plan_name, plan_memo,
        /// vip_type and vip_type_name, and empty elsewhere. Code comparing these values therefore
        /// sees three distinct texts: "", "0" and "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are added in the order written, and orderIndex rises by one per row, so index
            // equals orderIndex: is_approve is index 5, vip_type index 7 and stop_date index 15.
            // Inserting a row in the middle means renumbering every later orderIndex to keep that
            // match.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting()
                {
                    // plan_no is the only row with the "sheetNo" formatter. Five rows use "date":
                    // begin_date, end_date, oper_date, confirm_date and stop_date. is_approve and
                    // is_stop both use "approved" and are the only centre-aligned rows, each at
                    // width 68. Widths in list order add up to 1543, or 1443 without the hidden
                    // vip_type column at 100. confirm_man_name and stop_man_name are the
                    // narrowest, at 64.
                    flag="JDPlan",
                    field="plan_no",
                    title="方案编号",
                    width=139,
                    align="left",
                    halign="center",
                    formatter="sheetNo",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=0,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="plan_name",
                    title="方案名称",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="plan_memo",
                    title="备注",
                    width=150,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="begin_date",
                    title="开始日期",
                    width=90,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="end_date",
                    title="结束日期",
                    width=90,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="is_approve",
                    title="审核状态",
                    width=68,
                    align="center",
                    halign="center",
                    formatter="approved",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="is_stop",
                    title="终止状态",
                    width=68,
                    align="center",
                    halign="center",
                    formatter="approved",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=6,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="vip_type",
                    title="会员等级编码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="1",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=7,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="vip_type_name",
                    title="会员等级",
                    width=120,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="0",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="oper_man",
                    title="操作员编码",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=9,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="oper_man_name",
                    title="操作员名称",
                    width=100,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=10,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="oper_date",
                    title="操作日期",
                    width=90,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=11,
                    editable="",
                    operId=""
                },
                new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="confirm_man_name",
                    title="审核人",
                    width=64,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=12,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="confirm_date",
                    title="审核日期",
                    width=90,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=13,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="stop_man_name",
                    title="终止人",
                    width=64,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=14,
                    editable="",
                    operId=""
                },
                 new t_sys_grid_column_setting()
                {
                    flag="JDPlan",
                    field="stop_date",
                    title="终止日期",
                    width=90,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=15,
                    editable="",
                    operId=""
                },
            };
            // The trailing comma after the stop_date row adds no element, so exactly sixteen rows
            // are returned. Nothing is cached, so editing a value above changes the result of
            // every later call.
            return list;
        }
    }
}
