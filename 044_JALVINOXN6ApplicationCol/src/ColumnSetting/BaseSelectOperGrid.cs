/*
 * Supplies the fixed column layout tagged "BaseSelectOperGrid": two visible, printable,
 * left-aligned columns of width 60 bound to id and name. Get builds a new list on every call, so a
 * caller can change the rows it receives without affecting later results.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectOperGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // Every row repeats the class name as its flag, and orderIndex runs 0 then 1, matching
            // list order.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectOperGrid", field = "id", title = "编号", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectOperGrid", field = "name", title = "名称", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
           
            
            };


            return info;
        }
    }
}
