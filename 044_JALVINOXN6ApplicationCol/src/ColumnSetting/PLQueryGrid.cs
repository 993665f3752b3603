/*
 * Describes a read-only listing layout flagged "PLQueryGrid": eleven columns for a plan record's
 * number, name, approval and stop state, operator, reviewer, dates and memo. Get builds and
 * returns a new list on each call with no shared state. Every column here has an empty editor and
 * editable value, and all are visible (hidden "0") and printable (isPrint "1").
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class PLQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Takes no input and has no failure path beyond constructing the objects.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 through 10 without gaps and in the same order as the entries, so
            // list order and orderIndex order agree.
            var colsList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                   // Only sheet_no, approved and stop_flag set sortable "1"; the two status
                   // columns are centered and use the named formatters "approved" and "stoped",
                   // while oper_date, work_date and stop_date share the "date" formatter. Every
                   // header keeps halign "center".
                   flag="PLQueryGrid",field="sheet_no", title="方案编号", width=139, align="left", halign="center", formatter="sheetNo", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=0, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLQueryGrid",field="plan_name", title="方案名称", width=100, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=1, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLQueryGrid",field="approved", title="审核状态", width=68, align="center", halign="center", formatter="approved", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=2, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLQueryGrid",field="oper_id", title="操作员编码", width=100, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=3, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLQueryGrid",field="oper_name", title="操作员名称", width=100, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=4, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLQueryGrid",field="oper_date", title="操作日期", width=90, align="left", halign="center", formatter="date", editor="", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=5, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLQueryGrid",field="confirm_manName", title="审核人", width=64, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=6, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLQueryGrid",field="work_date", title="审核日期", width=90, align="left", halign="center", formatter="date", editor="", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=7, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLQueryGrid",field="stop_flag", title="终止状态", width=68, align="center", halign="center", formatter="stoped", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=8, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLQueryGrid",field="stop_date", title="终止时间", width=90, align="left", halign="center", formatter="date", editor="", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=9, operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="PLQueryGrid",field="memo", title="备注", width=172, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", editable="",styler="", orderIndex=10, operId=""
                },
            };
            // Returned as built; operator identity appears twice, as oper_id and oper_name, both
            // 100 wide and left-aligned, with confirm_manName holding the reviewer.
            return colsList;
        }
    }
}
