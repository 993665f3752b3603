/*
 * Returns the fee selection grid, flagged "BaseSelectCostGrid": charge_no and charge_name columns,
 * widths 105 and 103, left-aligned, visible and ordered 0, 1. A fresh list is built on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectCostGrid : IColumnSettings
    {

        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "BaseSelectCostGrid", field = "charge_no", title = "费用代码", width = 105, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
            new t_sys_grid_column_setting(){ flag = "BaseSelectCostGrid", field = "charge_name", title = "费用名称", width = 103,align = "left", halign = "center",hidden = "0",orderIndex=1 }};
            return result;
        }
    }
}
