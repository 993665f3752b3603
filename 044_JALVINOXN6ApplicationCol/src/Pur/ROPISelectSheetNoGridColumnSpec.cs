/*
 * Always appends the supplier and memo columns (flag "BaseSelectSheetNo", orderIndex 3 and 4).
 * These match the first two columns of PISelectSheetNoGridColumnSpec, but this version has no
 * optional operator code column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.Pur
{
    /// <summary>
    /// 配货单查询（PIListForQuery）列设置类
    /// </summary>
    public class ROPISelectSheetNoGridColumnSpec : IGridColumnSpec
    {

        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            var t_supply = new t_sys_grid_column_setting { flag = "BaseSelectSheetNo", field = "supply_name", title = "供应商", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            var t_memo = new t_sys_grid_column_setting { flag = "BaseSelectSheetNo", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4 , operId = "" };
            cols.Add(t_supply);
            cols.Add(t_memo);
        }
    }
}
