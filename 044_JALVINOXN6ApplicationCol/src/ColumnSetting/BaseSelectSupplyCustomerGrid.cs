/*
 * Returns the three-column layout tagged "BaseSelectSupplyCustomerGrid", bound to id, name and
 * flag. Get builds it afresh on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectSupplyCustomerGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // The third row binds a data field named flag, which is separate from the setting's
            // own flag property; that property stays "BaseSelectSupplyCustomerGrid" on every row.
            // name is 120 wide and the others 60, with orderIndex 0, 1 and 2.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectSupplyCustomerGrid", field = "id", title = "编码", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSupplyCustomerGrid", field = "name", title = "名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSupplyCustomerGrid", field = "flag", title = "类型", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 ,editable="", operId = ""},
    

            
            };


            return info;
        }
    }
}
