/*
 * Builds the default column list for the grid keyed "PIQueryGrid". Get returns fifteen
 * t_sys_grid_column_setting records from one collection initializer, all flagged "PIQueryGrid",
 * with no input and no shared state. The columns only display sheet header data: none names an
 * editor or sets editable. Dates use the "date" formatter, and the two sheet-number columns use
 * their own formatter names.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and holds no fields, so instances carry no state between calls.
    /// </summary>
    public class PIQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Each call returns a newly built list, so edits a caller makes to it stay local to that
        /// call's result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is not unique: sup_no and sup_name both carry 3, and 4 is skipped, so
            // their relative order is fixed only by list position. sortable is "1" on sheet_no,
            // approved, branch_name, sup_no, sup_name, oper_date, work_date, voucher_no and
            // pur_date. It is "0" on settlement_status only and empty on the others. oper_date,
            // work_date and pur_date all use the "date" formatter with centred alignment. sheet_no
            // uses "sheetNo" and voucher_no uses "voucherNo".
            var columns = new List<t_sys_grid_column_setting> {     
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "sheet_no", title = "单号", width = 139, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "branch_name", title = "仓库", width = 118, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "sup_no", title = "供应商编码", width = 88, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "sup_name", title = "供应商", width = 196, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "oper_name", title = "操作员", width = 58, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "oper_date", title = "操作日期", width = 107, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "work_date", title = "审核日期", width = 107, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "settlement_status", title = "结算状态", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "audit_status", title = "审批状态", width = 75, align = "left", halign = "center", formatter = "auditStatus", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "print_num", title = "打印次数", width = 70, align = "center", halign = "center", formatter = "", editor = "", sortable = "", hidden = "1", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "voucher_no", title = "原单号", width = 139, align = "left", halign = "center", formatter = "voucherNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PIQueryGrid", field = "pur_date", title = "采购时间", width = 107, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" }
            };


            // print_num is the only returned column with hidden "1", but it keeps isPrint "1" like
            // every other column in this list.
            return columns;
        }
    }
}
