/*
 * Returns the product-category selection grid: category number (id) and category name (name). Both
 * are visible, width 60 and left-aligned, flagged "BaseSelectClassGrid" with orderIndex 0 and 1.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 商品类别表格
    /// </summary>
    public class BaseSelectClassGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "BaseSelectClassGrid", field = "id", title = "类别编号", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
            new t_sys_grid_column_setting(){ flag = "BaseSelectClassGrid", field = "name", title = "类别名称", width = 60,align = "left", halign = "center" ,hidden = "0",orderIndex=1}};
            return result;
        }
    }
}
