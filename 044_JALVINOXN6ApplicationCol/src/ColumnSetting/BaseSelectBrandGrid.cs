/*
 * Returns the brand selection grid: brand code (id) and brand name (name). Both are left-aligned,
 * width 60 columns with flag "BaseSelectBrandGrid" and orderIndex 0 and 1, built into a new list
 * on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectBrandGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "BaseSelectBrandGrid", field = "id", title = "品牌编码", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
            new t_sys_grid_column_setting(){ flag = "BaseSelectBrandGrid", field = "name", title = "品牌名称", width = 60,align = "left", halign = "center",hidden = "0",orderIndex=1 }};
            return result;
        }
    }
}
