/*
 * Returns the two-column layout tagged "BaseSelectPlaceInfoGrid", bound to place_no and
 * place_name, both with hidden "0" and isPrint "1". A new list is built each time Get runs.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectPlaceInfoGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // place_name is 100 wide against 60 for place_no; orderIndex 0 and 1 follow the list
            // order.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectPlaceInfoGrid", field = "place_no", title = "库位编码", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectPlaceInfoGrid", field = "place_name", title = "库位名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
     

            
            };


            return info;
        }
    }
}
