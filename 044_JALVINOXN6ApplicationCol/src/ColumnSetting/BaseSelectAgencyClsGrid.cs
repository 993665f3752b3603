/*
 * Describes the agency-class selection grid. Get returns four columns flagged
 * "BaseSelectAgencyClsGrid" with orderIndex 0 to 3, so numbering starts at zero here, whereas the
 * audit grids start at one. Widths run from 40 to 100, and hidden is a string flag, set to "0" for
 * every column in this list.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectAgencyClsGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "BaseSelectAgencyClsGrid", field = "agency_cls_no", title = "编号", width = 40, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
            new t_sys_grid_column_setting(){ flag = "BaseSelectAgencyClsGrid", field = "agency_cls_name", title = "名称", width = 60, align = "left", halign = "center", hidden = "0",orderIndex=1},
            new t_sys_grid_column_setting(){ flag = "BaseSelectAgencyClsGrid", field = "return_rate", title = "提成比率", width = 50, align = "right", halign = "center", hidden = "0" ,orderIndex=2,formatter="rate"},
            new t_sys_grid_column_setting(){ flag = "BaseSelectAgencyClsGrid", field = "memo", title = "备注", width = 100, align = "left", halign = "center", hidden = "0",orderIndex=3 }};
            return result;
        }
    }
}
