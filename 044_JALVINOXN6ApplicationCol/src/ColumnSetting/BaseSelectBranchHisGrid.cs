/*
 * Supplies the branch grid layout under a separate class name. Its two entries carry flag
 * "BaseSelectBranchGrid" and the same id and name fields, widths and order as
 * BaseSelectBranchGrid, so both classes return equal content.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectBranchHisGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "BaseSelectBranchGrid", field = "id", title = "编号", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
            new t_sys_grid_column_setting(){ flag = "BaseSelectBranchGrid", field = "name", title = "名称", width = 60, align = "left", halign = "center", hidden = "0",orderIndex=1 }};
            return result;
        }
    }
}
