/*
 * Always appends the out and in warehouse name columns, branch_name and d_branch_name (flag
 * "BaseSelectSheetNo", orderIndex 3 and 4), in that order. No setting or operator right is
 * consulted.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// 配货单查询（PIListForQuery）列设置类
    /// </summary>
    public class RODISelectSheetNoGridColumnSpec : IGridColumnSpec
    {

        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            var t_branch_no = new t_sys_grid_column_setting { flag = "BaseSelectSheetNo", field = "branch_name", title = "调出仓库", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            var t_d_branch_no = new t_sys_grid_column_setting { flag = "BaseSelectSheetNo", field = "d_branch_name", title = "调入仓库", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            
            cols.Add(t_branch_no);
            cols.Add(t_d_branch_no);
        }
    }
}
