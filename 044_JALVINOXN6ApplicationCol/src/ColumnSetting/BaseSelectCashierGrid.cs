/*
 * Defines the cashier selection grid with two visible columns, cashier number (id) and cashier
 * name (name). Each is width 60, left-aligned with a centred header, flagged
 * "BaseSelectCashierGrid" and ordered 0, 1.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectCashierGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>() { 
            new t_sys_grid_column_setting(){ flag = "BaseSelectCashierGrid", field = "id", title = "收银员编号", width = 60, align = "left", halign = "center", hidden = "0" ,orderIndex=0},
            new t_sys_grid_column_setting(){ flag = "BaseSelectCashierGrid", field = "name", title = "收银员名称", width = 60,align = "left", halign = "center",hidden = "0",orderIndex=1 }};
      
            return result;
        }
    }
}
