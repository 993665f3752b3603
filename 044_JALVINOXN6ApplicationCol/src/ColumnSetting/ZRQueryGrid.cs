/*
 * Provides the list-view layout flagged "ZRQueryGrid" with eleven read-only columns; it mirrors
 * the ZIQueryGrid set but titles branch_name as the return warehouse and adds an audit_status
 * column. Get returns a newly built list on each call, with no shared state, editors or editable
 * values.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The flag on each entry repeats the class name.
    /// </summary>
    public class ZRQueryGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex has two ties, 3 for sup_no and sup_name and 8 for sheet_amt and
            // audit_status, and skips 4; memo takes 9 here rather than 10 as in ZIQueryGrid, and
            // sheet_amt is 70 wide instead of 75.
            var colsList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                   // audit_status is the only column with sortable "0" written out; six others set
                   // "1" (sheet_no, approved, branch_name, sup_no, sup_name, oper_date) and the
                   // rest leave it empty. Its values go through the "auditStatus" formatter,
                   // alongside "approved" for the approval state.
                   flag="ZRQueryGrid",field="sheet_no", title="单号", width=139, align="left", halign="center", formatter="sheetNo", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=0, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZRQueryGrid",field="approved", title="审核状态", width=68, align="center", halign="center", formatter="approved", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=1, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZRQueryGrid",field="branch_name", title="退货仓库", width=118, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=2, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZRQueryGrid",field="sup_no", title="供应商编码", width=176, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId=""
                },new t_sys_grid_column_setting
                {
                   flag="ZRQueryGrid",field="sup_name", title="供应商", width=176, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=3, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZRQueryGrid",field="oper_name", title="操作员", width=58, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=5, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZRQueryGrid",field="oper_date", title="操作日期", width=107, align="center", halign="center", formatter="date", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=6, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZRQueryGrid",field="confirm_manName", title="审核人", width=64, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=7, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZRQueryGrid",field="sheet_amt", title="单据金额", width=70, align="left", halign="center", formatter="amount", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=8, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZRQueryGrid",field="audit_status", title="审批状态", width=75, align="left", halign="center", formatter="auditStatus", editor="", sortable="0", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=8, editable="", operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="ZRQueryGrid",field="memo", title="备注", width=172, align="left", halign="center", formatter="", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=9, editable="", operId=""
                },
            };
            // Returned as built; every entry has hidden "0", isPrint "1", halign "center" and an
            // empty checkbox, editor and editable value.
            return colsList;
        }
    }
}
