/*
 * Appends two branch-name columns, branch_name and d_branch_name, to the BaseSelectSheetNo picker
 * grid every time, without checking any rights. With no access modifier the class is internal to
 * its assembly.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    class TISelectSheetNoGridColumnSpec:IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            // Both columns are left-aligned, sortable, 100 wide and unformatted, at orderIndex 3
            // and 4. The TN spec uses the same flag and fields with its own titles, so the titles
            // are what differ for this sheet type.
            t_sys_grid_column_setting _branchName = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "branch_name", title = "发放仓库", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            t_sys_grid_column_setting _dbranchName = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "d_branch_name", title = "领用分店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = "" };

            // The two entries are appended after whatever cols already holds. Calling Spec twice
            // on one list would therefore add them twice.
            cols.Add(_branchName);
            cols.Add(_dbranchName);
        }
    }
}
