/*
 * Builds the default columns for the read-only query grid tagged "TPQueryGrid" and returns them
 * through IColumnSettings. Get creates ten t_sys_grid_column_setting objects inline and returns
 * them as a new list, with no input and no shared state. All columns have an empty editor, hidden
 * "0" and isPrint "1". Formatting comes only from the keys sheetNo, approved, stoped and date. The
 * layout mirrors FPQueryGrid in its first three columns but then lists area, operator and date
 * columns instead of a supplier.
 */
using JALVINO.XN6.Domain.Arch.GridColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings. The ten columns appear in list order and none is hidden, so all
    /// ten are shown and printed.
    /// </summary>
    public class TPQueryGrid:IColumnSettings
    {
        /// <summary>
        /// Returns the same ten columns on each call. sortable is "1" only for the first four
        /// columns (sheet_no, approved, isStop, branch_clsno). The remaining six carry an empty
        /// string, not "0", so a consumer sees both "" and "1" in this one set.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 2, 3, 5, 7, 8, 9, 11, 13 in list order. The gaps at 4, 6, 10
            // and 12 mean the values give relative order only; the last column's index of 13 is
            // larger than its list position of 9. oper_date and work_date both use the "date"
            // formatter but are left-aligned here, while FPQueryGrid centers oper_date.
            List<t_sys_grid_column_setting> gridColumns = new List<t_sys_grid_column_setting>()
            {
                //单号(139)
                new t_sys_grid_column_setting()
                {
                    // Every entry repeats the flag "TPQueryGrid", equal to the class name. The
                    // width in each entry's comment, such as 139 for sheet_no, matches the width
                    // value and needs updating with it.
                    flag="TPQueryGrid",
                    field="sheet_no",
                    title="单号",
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
                //审核状态(68)
                new t_sys_grid_column_setting()
                {
                    flag="TPQueryGrid",
                    field="approved",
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
                    orderIndex=1,
                    editable="",
                    operId=""
                },
                //终止状态(68)
                new t_sys_grid_column_setting()
                {
                    flag="TPQueryGrid",
                    field="isStop",
                    title="终止状态",
                    width=68,
                    align="center",
                    halign="center",
                    formatter="stoped",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=2,
                    editable="",
                    operId=""
                },
                //区域编码(106)
                new t_sys_grid_column_setting()
                {
                    flag="TPQueryGrid",
                    field="branch_clsno",
                    title="区域编码",
                    width=106,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=3,
                    editable="",
                    operId=""
                },
                //区域名称(100)
                new t_sys_grid_column_setting()
                {
                    flag="TPQueryGrid",
                    field="branch_clsname",
                    title="区域名称",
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
                    orderIndex=5,
                    editable="",
                    operId=""
                },
                //操作员(64)
                new t_sys_grid_column_setting()
                {
                    flag="TPQueryGrid",
                    field="oper_name",
                    title="操作员",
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
                    orderIndex=7,
                    editable="",
                    operId=""
                },
                //操作日期(110)
                new t_sys_grid_column_setting()
                {
                    flag="TPQueryGrid",
                    field="oper_date",
                    title="操作日期",
                    width=110,
                    align="left",
                    halign="center",
                    formatter="date",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=8,
                    editable="",
                    operId=""
                },
                //审核日期(110)
                new t_sys_grid_column_setting()
                {
                    flag="TPQueryGrid",
                    field="work_date",
                    title="审核日期",
                    width=110,
                    align="left",
                    halign="center",
                    formatter="date",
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
                //审核人(64)
                new t_sys_grid_column_setting()
                {
                    flag="TPQueryGrid",
                    field="confirm_manName",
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
                    orderIndex=11,
                    editable="",
                    operId=""
                },
                //备注(172)
                new t_sys_grid_column_setting()
                {
                    flag="TPQueryGrid",
                    field="memo",
                    title="备注",
                    width=172,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=13,
                    editable="",
                    operId=""
                }
            };
            // A new list is created per call, so changes made by one caller do not reach the next.
            return gridColumns;
        }
    }
}
