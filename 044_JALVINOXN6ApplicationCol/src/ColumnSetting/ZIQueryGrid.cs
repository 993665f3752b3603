/*
 * Provides the list-view layout flagged "ZIQueryGrid": ten read-only columns for a sheet's number,
 * approval state, warehouse, supplier code and name, operator, operation date, reviewer, sheet
 * amount and memo. Get builds a fresh list on each call and shares no state. No column sets an
 * editor or editable value, and all are visible and printable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class ZIQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex repeats 3 for sup_no and sup_name and skips 4 and 8, so only the list
            // order is a strict sequence here; any sort by orderIndex meets a tie at 3.
            var colsList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                   // Six columns set sortable "1": sheet_no, approved, branch_name, sup_no,
                   // sup_name and oper_date; the rest leave sortable empty. sheet_amt uses the
                   // "amount" formatter but is left-aligned, and oper_date is centered with the
                   // "date" formatter.
                   flag="ZIQueryGrid",field="sheet_no", title="单号", width=139, align="left", halign="center", formatter="sheetNo", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=0, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIQueryGrid",field="approved", title="审核状态", width=68, align="center", halign="center", formatter="approved", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=1, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIQueryGrid",field="branch_name", title="仓库", width=118, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=2, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIQueryGrid",field="sup_no", title="供应商编码", width=176, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId=""
                },new t_sys_grid_column_setting
                {
                   flag="ZIQueryGrid",field="sup_name", title="供应商", width=176, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIQueryGrid",field="oper_name", title="操作员", width=58, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=5, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIQueryGrid",field="oper_date", title="操作日期", width=107, align="center", halign="center", formatter="date", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=6, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIQueryGrid",field="confirm_manName", title="审核人", width=64, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=7, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIQueryGrid",field="sheet_amt", title="单据金额", width=75, align="left", halign="center", formatter="amount", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=9, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZIQueryGrid",field="memo", title="备注", width=172, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=10, editable="", operId=""
                },
            };
            // The list is returned exactly as built; sup_no and sup_name are the widest columns at
            // 176 each.
            return colsList;
        }
    }
}
