/*
 * Supplies a two-column selection grid flagged "BaseSelectBabySectionGrid": a code (id) column and
 * a name column. The name column is wider, at 100 against 60 for the code, and Get allocates a
 * fresh list on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectBabySectionGrid : IColumnSettings
    {

        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "BaseSelectBabySectionGrid", field = "id", title = "编码", width = 60, align = "left", halign = "center", hidden = "0",orderIndex=0 },
            new t_sys_grid_column_setting(){ flag = "BaseSelectBabySectionGrid", field = "name", title = "名称", width = 100, align = "left", halign = "center", hidden = "0",orderIndex=1 }
            };
            return result;
        }
    }
}
