/*
 * Multi-select form of the brand grid: the same id and name columns as BaseSelectBrandGrid, under
 * flag "BaseSelectBrandManyGrid", preceded by a cb entry marked checkbox "1".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectBrandManyGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() {
                 new t_sys_grid_column_setting(){ flag = "BaseSelectBrandManyGrid", field = "cb", title = "cb", width = 60, align = "left", halign = "center", hidden = "0",checkbox="1" ,orderIndex=0},
                new t_sys_grid_column_setting(){ flag = "BaseSelectBrandManyGrid", field = "id", title = "品牌编码", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
                new t_sys_grid_column_setting(){ flag = "BaseSelectBrandManyGrid", field = "name", title = "品牌名称", width = 60,align = "left", halign = "center",hidden = "0",orderIndex=1 }};
            return result;
        }
    }
}
