/*
 * Returns a two-column default layout for the "RptVipAgeClsComseqAnalysis" grid: branch code and
 * branch name. Both columns are left-aligned, 100 wide, not sortable and printable.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptVipAgeClsComseqAnalysis : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex 0 and 1 follow list order. Any further column should continue from 2.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysis", field = "branch_no", title = "分店编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipAgeClsComseqAnalysis", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" }
            };

            return columns;
        }
    }
}
