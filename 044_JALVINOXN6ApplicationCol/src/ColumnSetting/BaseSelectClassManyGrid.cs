/*
 * Multi-select version of the category grid, flagged "BaseSelectClassManyGrid": the id and name
 * columns of BaseSelectClassGrid, preceded by a cb checkbox entry. Here the id title reads "类别编码",
 * whereas the single-select grid uses "类别编号".
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品类别表格
    /// </summary>
    public class BaseSelectClassManyGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){ flag = "BaseSelectClassManyGrid", field = "cb", title = "cb", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=0,checkbox="1"},
                new t_sys_grid_column_setting(){ flag = "BaseSelectClassManyGrid", field = "id", title = "类别编码", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
                new t_sys_grid_column_setting(){ flag = "BaseSelectClassManyGrid", field = "name", title = "类别名称", width = 60,align = "left", halign = "center" ,hidden = "0",orderIndex=1}};
            return result;
        }
    }
}
