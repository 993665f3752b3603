/*
 * Appends two fixed columns, flagged "BaseSelectSheetNo", to the caller's list: the requesting
 * branch name (要货分店) at order position 3 and the issuing warehouse name (发放仓库) at position 4. Both
 * are 100 wide, left-aligned, sortable, visible and printable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain.Admin.Contract;
using JALVINO.XN6.Domain.Bas.Implement;
using JALVINO.XN6.Domain.Admin.Implement;

namespace JALVINO.XN6.Application.Col.DCM
{
  class TOSelectSheetNoGridColumnSpec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            t_sys_grid_column_setting col1 = new t_sys_grid_column_setting()
            {
                flag = "BaseSelectSheetNo",
                field = "branch_name",
                title = "要货分店",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 3,
                operId = ""
            };
            t_sys_grid_column_setting col2 = new t_sys_grid_column_setting()
            {
                flag = "BaseSelectSheetNo",
                field = "d_branch_name",
                title = "发放仓库",
                width = 100,
                align = "left",
                halign = "center",
                formatter = "",
                editor = "",
                sortable = "1",
                hidden = "0",
                checkbox = "",
                isPrint = "1",
                styler = "",
                orderIndex = 4,
                operId = ""
            };
            // The list is only appended to, and whatever it already holds is left unchanged.
            // Calling Spec twice on the same list puts each column in it twice.
            cols.Add(col1);
            cols.Add(col2);
        }
    }
}
