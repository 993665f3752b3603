/*
 * Builds a multi-select project grid under flag "BaseSelectCompleteProject": a cb checkbox column,
 * then project number at width 100 and project name at width 150. Unlike the other multi-select
 * grids, the id and name entries set checkbox "0" explicitly instead of leaving it unset.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectCompleteProject : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
                        new t_sys_grid_column_setting(){ flag = "BaseSelectCompleteProject", field = "cb", title = "cb", width = 60, align = "left", halign = "center", hidden = "0" ,checkbox="1",orderIndex=0},

            new t_sys_grid_column_setting(){ flag = "BaseSelectCompleteProject", field = "id", title = "项目编号", width = 100, align = "left", halign = "center", hidden = "0",checkbox="0", orderIndex=0 },
            new t_sys_grid_column_setting(){ flag = "BaseSelectCompleteProject", field = "name", title = "项目名称", width = 150,align = "left", halign = "center",hidden = "0",checkbox="0",orderIndex=1 }

            };
            return result;
        }
    }
}
