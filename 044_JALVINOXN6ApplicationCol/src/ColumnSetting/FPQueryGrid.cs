/*
 * Builds the default columns for the read-only query grid tagged "FPQueryGrid" and returns them
 * through IColumnSettings. Get creates seven t_sys_grid_column_setting objects inline and returns
 * them in a new list, with no parameters and no shared state. Every column leaves editor empty and
 * sets hidden "0" and isPrint "1". Formatting is driven only by the formatter keys sheetNo,
 * approved, stoped and date on the first three columns and oper_date. The other columns show raw
 * values.
 */
using JALVINO.XN6.Domain.Arch.GridColumnSetting;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings. This set describes a listing of records (sheet number, approval
    /// and stop status, supplier, dates) rather than an editable detail grid.
    /// </summary>
    public class FPQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns the same seven columns on every call. The sortable flag is "1" for the first
        /// five columns and an empty string for confirm_manName and memo, so a consumer sees three
        /// distinct values across the shown sets ("1", "0", "").
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1, 2, 4, 6, 7, 8 in list order. There is no 3 and no 5, so the
            // values keep relative order but are not contiguous positions. isStop uses the
            // formatter key "stoped" exactly as spelled, and changing its spelling here alone
            // would break the match with whatever resolves that key.
            List<t_sys_grid_column_setting> gridColumns = new List<t_sys_grid_column_setting>()
            {
                //单号
                new t_sys_grid_column_setting()
                {
                    // Each entry carries the flag "FPQueryGrid", which equals the class name. The
                    // sheet_no column is 139 wide, the widest fixed status columns are 68, and
                    // memo at 172 is the widest overall.
                    flag="FPQueryGrid",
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
                //审核状态
                new t_sys_grid_column_setting()
                {
                    flag="FPQueryGrid",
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
                //终止状态
                new t_sys_grid_column_setting()
                {
                    flag="FPQueryGrid",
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

                //供应商
                new t_sys_grid_column_setting()
                {
                    flag="FPQueryGrid",
                    field="supcust_name",
                    title="供应商",
                    width=176,
                    align="left",
                    halign="center",
                    formatter="",
                    editor="",
                    sortable="1",
                    hidden="0",
                    checkbox="",
                    isPrint="1",
                    styler="",
                    orderIndex=4,
                    editable="",
                    operId=""
                },
                //操作日期
                new t_sys_grid_column_setting()
                {
                    flag="FPQueryGrid",
                    field="oper_date",
                    title="操作日期",
                    width=107,
                    align="center",
                    halign="center",
                    formatter="date",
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
                //审核人
                new t_sys_grid_column_setting()
                {
                    flag="FPQueryGrid",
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
                    orderIndex=7,
                    editable="",
                    operId=""
                },
                //备注
                new t_sys_grid_column_setting()
                {
                    flag="FPQueryGrid",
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
                    orderIndex=8,
                    editable="",
                    operId=""
                }
            };
            // A new list is returned each time, so callers may change the returned objects without
            // affecting later calls.
            return gridColumns;
        }
    }
}
