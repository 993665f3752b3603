/*
 * Supplies a single column definition, the sale time, flagged RptBranchSaleTotal, through
 * IColumnSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptBranchSaleTotal : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // The list holds one centered column at orderIndex 0 that uses the date formatter.
            List<t_sys_grid_column_setting> l = new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting { flag = "RptBranchSaleTotal", field = "oper_date", title = "销售时间", width = 150, align = "center", halign = "center", formatter = "date", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable="",operId=""},
            };
            return l;
        }
    }
}
