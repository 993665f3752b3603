/*
 * Builds the fixed default column list for the grid keyed "PFQueryGrid". Get fills one collection
 * initializer with thirteen t_sys_grid_column_setting records and returns it, with no input, no
 * shared state and no required call order. Every record carries the same flag string, which ties
 * each row back to this class. Switches such as sortable, hidden, isPrint and editable are strings
 * rather than booleans, and this file uses only "1", "0" and the empty string for them.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings and has no fields, so every instance behaves the same and nothing
    /// is kept between calls.
    /// </summary>
    public class PFQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new setting objects, so a caller that edits a width
        /// or title on the result does not change what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The orderIndex values are neither unique nor contiguous: approved, stop_flag and
            // dm_flag all carry 1, and 4 and 8 are skipped, so list position is the only thing
            // here that separates those three. The "approved" formatter name is reused for
            // stop_flag and dm_flag. Only sheet_no, approved, stop_flag, dm_flag, branch_list,
            // sup_name and oper_date set sortable to "1"; the rest leave it empty. All thirteen
            // have hidden "0" and isPrint "1", and none names an editor.
            var columns = new List<t_sys_grid_column_setting> {     
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "sheet_no", title = "单号", width = 139, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "stop_flag", title = "终止状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "dm_flag", title = "是否处理特价", width = 88, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "branch_list", title = "分店列表", width = 180, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "sup_name", title = "供应商", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "oper_name", title = "操作员", width = 58, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "oper_date", title = "操作日期", width = 107, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "audit_status", title = "审批状态", width = 75, align = "left", halign = "center", formatter = "auditStatus", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "branch_no", title = "制单机构", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "branch_name", title = "机构名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "PFQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" }
            };
        

            // The list comes back in declaration order; nothing here sorts it by orderIndex.
            return columns;
        }
    }
}
