/*
 * Returns the single-select branch grid layout: id and name columns, both width 60 and
 * left-aligned, flagged "BaseSelectBranchGrid". BaseSelectBranchHisGrid returns entries with this
 * same flag and the same fields.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    //门店信息表
    public class BaseSelectBranchGrid : IColumnSettings
    {

        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "BaseSelectBranchGrid", field = "id", title = "编号", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
            new t_sys_grid_column_setting(){ flag = "BaseSelectBranchGrid", field = "name", title = "名称", width = 60, align = "left", halign = "center", hidden = "0",orderIndex=1 }
            };
            return result;
        }
    }
}
