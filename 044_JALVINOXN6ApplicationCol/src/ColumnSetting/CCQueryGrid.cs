/*
 * Returns the seven columns of a read-only sheet query list. Every row is flagged "CCQueryGrid",
 * and no row sets an editor or editable value.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// orderIndex runs 0, 1 and then 3 to 7, skipping 2. CFQueryGrid has the same fields and widths
    /// with sheet_amt at 2, so apart from that column the two lists line up one for one.
    /// </summary>
    public class CCQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Each call allocates new rows, so callers may change the returned list without affecting
        /// later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {      
            // Only sheet_no and approved are sortable "1". sheet_no uses the sheetNo formatter,
            // approved uses "approved" with centered cells, and oper_date uses "date".
            // confirm_manName is written in mixed case, unlike the snake_case fields around it.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {flag = "CCQueryGrid", field = "sheet_no", title = "单号", width = 139, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CCQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CCQueryGrid", field = "oper_id", title = "操作员编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CCQueryGrid", field = "oper_name", title = "操作员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CCQueryGrid", field = "oper_date", title = "操作日期", width = 90, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CCQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting
                {flag = "CCQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },

            };

            return result;
        }
    }
}
