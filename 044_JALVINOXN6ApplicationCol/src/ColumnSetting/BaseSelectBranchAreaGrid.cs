/*
 * Provides the area selection grid layout under flag "BaseSelectBranchAreaGrid". It has two
 * visible, left-aligned columns, area number (id) and area name (name), both width 60 and ordered
 * 0 then 1.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectBranchAreaGrid : IColumnSettings
    {

        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "BaseSelectBranchAreaGrid", field = "id", title = "区域编号", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
            new t_sys_grid_column_setting(){ flag = "BaseSelectBranchAreaGrid", field = "name", title = "区域名称", width = 60,align = "left", halign = "center",hidden = "0",orderIndex=1 }};
            return result;
        }
    }
}
