/*
 * Appends the branch_name and d_branch_name columns to the BaseSelectSheetNo picker grid every
 * time, with no rights check. It uses narrower, non-sortable columns placed one slot earlier than
 * the TI and TN specs.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.DCM
{
    public class TOSelectAPSheetNoGridColumnSpec:IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            // Both columns are 60 wide, left-aligned and unformatted. They have an empty sortable
            // value and orderIndex 2 and 3, where the other select specs use 100, "1", and 3 and
            // 4.
            t_sys_grid_column_setting _branchName = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "branch_name", title = "要货分店", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, operId = "" };
            t_sys_grid_column_setting _dbranchName = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "d_branch_name", title = "发货分店", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };

            // The two columns are added after whatever cols holds. Calling Spec again on the same
            // list adds them again.
            cols.Add(_branchName);
            cols.Add(_dbranchName);
        }
    }
}
