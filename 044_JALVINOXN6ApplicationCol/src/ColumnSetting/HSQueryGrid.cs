/*
 * Supplies the twelve column definitions for the grid whose flag is "HSQueryGrid": sheet number,
 * approval state, a total quantity, warehouse code and name, operator code and name, two dates,
 * approver, approval-flow status and a memo. Get holds no state and constructs a new list with new
 * entries on each call. A caller can therefore change what it receives without affecting later
 * calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Formatters are named on sheet_no (sheetNo), approved (approved), sheet_qty (qty), oper_date
    /// and work_date (date) and audit_status (auditStatus). The remaining six columns use an empty
    /// formatter string.
    /// </summary>
    public class HSQueryGrid : IColumnSettings
    {
        /// <summary>
        /// orderIndex counts 0 to 11 in list order, so sorting by orderIndex keeps the sequence
        /// written here.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every editor and editable value is empty, and every entry has hidden "0" and isPrint
            // "1". Sortable is "1" only for sheet_no, approved, sheet_qty and branch_name; the
            // other eight leave it empty.
            var setting = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() { flag = "HSQueryGrid", field = "sheet_no", title = "单号", width = 130, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSQueryGrid", field = "approved", title = "审核状态", width = 80, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSQueryGrid", field = "sheet_qty", title = "差异总数", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSQueryGrid", field = "branch_no", title = "仓库编码", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSQueryGrid", field = "branch_name", title = "仓库名称", width = 106, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSQueryGrid", field = "oper_id", title = "操作员编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSQueryGrid", field = "oper_name", title = "操作员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSQueryGrid", field = "oper_date", title = "操作日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSQueryGrid", field = "work_date", title = "审核日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSQueryGrid", field = "audit_status", title = "审批状态", width = 75, align = "left", halign = "center", formatter = "auditStatus", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "HSQueryGrid", field = "memo", title = "备注", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" }
            };
            // Returns the list built just above. Nothing is cached, so editing an entry in the
            // returned list leaves the next Get result unchanged.
            return setting;
        }
    }
}
