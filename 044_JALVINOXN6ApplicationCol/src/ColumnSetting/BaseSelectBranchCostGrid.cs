/*
 * Defines the fee selection grid for branches, with fee_code and fee_name columns flagged
 * "BaseSelectBranchCostGrid". Their widths of 105 and 103 match BaseSelectCostGrid, which uses the
 * fields charge_no and charge_name instead.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectBranchCostGrid : IColumnSettings
    {

        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "BaseSelectBranchCostGrid", field = "fee_code", title = "费用代码", width = 105, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
            new t_sys_grid_column_setting(){ flag = "BaseSelectBranchCostGrid", field = "fee_name", title = "费用名称", width = 103,align = "left", halign = "center",hidden = "0",orderIndex=1 }};
            return result;
        }
    }
}
