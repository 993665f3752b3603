/*
 * Appends the branch_name and d_branch_name columns to the BaseSelectSheetNo picker grid every
 * time, without checking any rights. Like the TI spec it has no access modifier, so the class is
 * internal to its assembly.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    class TNSelectSheetNoGridColumnSpec:IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            // The columns share the TI spec's flag, fields, widths and orderIndex 3 and 4. Only
            // the titles change for this sheet type.
            t_sys_grid_column_setting _branchName = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "branch_name", title = "正品仓库", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            t_sys_grid_column_setting _dbranchName = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "d_branch_name", title = "试用品仓", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = "" };

            // The columns are appended after any existing entries, and nothing here checks whether
            // those fields are already present.
            cols.Add(_branchName);
            cols.Add(_dbranchName);
        }
    }
}
