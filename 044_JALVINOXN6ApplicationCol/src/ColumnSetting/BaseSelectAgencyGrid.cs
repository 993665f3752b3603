/*
 * Builds the five-column layout of the agency selection grid: number, name, address, phone and
 * contact person, each flagged "BaseSelectAgencyGrid". All columns are left-aligned with centred
 * headers, and orderIndex follows list position from 0 to 4.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectAgencyGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "BaseSelectAgencyGrid", field = "agency_no", title = "编号", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
            new t_sys_grid_column_setting(){ flag = "BaseSelectAgencyGrid", field = "agency_name", title = "名称", width = 60, align = "left", halign = "center", hidden = "0",orderIndex=1},
            new t_sys_grid_column_setting(){ flag = "BaseSelectAgencyGrid", field = "address", title = "地址", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=2},
            new t_sys_grid_column_setting(){ flag = "BaseSelectAgencyGrid", field = "phone", title = "电话", width = 60, align = "left", halign = "center", hidden = "0",orderIndex=3 },
             new t_sys_grid_column_setting(){ flag = "BaseSelectAgencyGrid", field = "contact_person", title = "联系人", width = 50, align = "left", halign = "center", hidden = "0",orderIndex=4 }};
            return result;
        }
    }
}
