/*
 * Returns the two columns of the base-code selection grid: id titled "代码" and name titled "原因".
 * Both are left-aligned, width 60 and visible, with orderIndex 0 and 1, and a new list is built
 * per call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 基础代码选择表格
    /// </summary>
    public class BaseSelectBaseCodeGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "BaseSelectBaseCodeGrid", field = "id", title = "代码", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
            new t_sys_grid_column_setting(){ flag = "BaseSelectBaseCodeGrid", field = "name", title = "原因", width = 60,align = "left", halign = "center",hidden = "0",orderIndex=1 }};
      
            return result;
        }
    }
}
