/*
 * Defines the eleven columns of the "PTQueryGrid" query grid as literal t_sys_grid_column_setting
 * rows. The class keeps no state; Get builds and returns the list, and IColumnSettings is the
 * contract it fulfils. Named formatters such as "sheetNo", "approved" and "date" are stored as
 * plain strings, and nothing in this class resolves them.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 移铺单查询
    /// </summary>
    public class PTQueryGrid : IColumnSettings
    {
        /// <summary>
        /// Returns a newly allocated, non-null list in declaration order. The same values come back
        /// on every call because nothing is read from outside the method.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row has flag "PTQueryGrid" and sortable "1". work_date is the only row with
            // hidden "1" and isPrint "0". The widths of the ten visible columns therefore sum to
            // 1138, out of 1245 including work_date's 107. orderIndex runs from 0 to 11, and no
            // row has the value 4.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
               new t_sys_grid_column_setting()
               { flag = "PTQueryGrid", field = "sheet_no", title = "单号", width = 139, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "PTQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "PTQueryGrid", field = "branch_no", title = "区域编码", width = 118, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "PTQueryGrid", field = "branch_name", title = "区域名称", width = 176, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "PTQueryGrid", field = "oper_name", title = "操作员", width = 58, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "PTQueryGrid", field = "oper_date", title = "操作日期", width = 107, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "PTQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "PTQueryGrid", field = "work_date", title = "审核日期", width = 107, align = "left", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "1", checkbox = "", isPrint = "0", styler = "", orderIndex = 8, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "PTQueryGrid", field = "branch_flag", title = "制单机构", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "PTQueryGrid", field = "flag_name", title = "机构名称", width = 172, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = ""}
			,new t_sys_grid_column_setting(){ flag = "PTQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = ""}
		
            };

            // The caller owns the returned list; this class keeps no reference to it.
            return list;
        }
    }
}
