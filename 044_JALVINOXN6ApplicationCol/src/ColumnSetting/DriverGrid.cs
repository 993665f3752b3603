/*
 * Returns a fixed eight-column layout for driver records through IColumnSettings, built as a fresh
 * list of literal settings on every Get call, with no shared state.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every column is left-aligned, visible and printable, with empty editor, styler, sortable and
    /// checkbox values. Only driver_no sets a formatter, "sheetNo".
    /// </summary>
    public class DriverGrid : IColumnSettings
    {
        /// <summary>
        /// orderIndex runs from 0 to 7 in list order, so sorting by it leaves the columns in the
        /// order the list gives. Both branch_no and branch_name are included, so the branch code
        /// and name appear as separate columns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Widths are 100 for most columns, with memo and company at 160 and sex at 90.
            List<t_sys_grid_column_setting> sys1 = new List<t_sys_grid_column_setting>
		    {
                new t_sys_grid_column_setting() { flag = "DriverGrid", field = "driver_no", title = "编号", width = 100, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "DriverGrid", field = "driver_name", title = "姓名", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "DriverGrid", field = "sex", title = "性别", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "DriverGrid", field = "phone", title = "电话", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "DriverGrid", field = "memo", title = "备注", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "DriverGrid", field = "branch_no", title = "登记门店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "DriverGrid", field = "branch_name", title = "登记门店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting() { flag = "DriverGrid", field = "company", title = "公司", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" }
            };

            return sys1;
        }
    }
}
