/*
 * Returns the two-column layout tagged "BaseSelectSaleManGrid", bound to id and name and rebuilt
 * on each Get call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectSaleManGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // Several other layouts here, such as BaseSelectOperGrid, bind the same id and name
            // fields. Only the flag "BaseSelectSaleManGrid" and the titles set this one apart.
            // Both rows are width 60.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectSaleManGrid", field = "id", title = "营业员编号", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSaleManGrid", field = "name", title = "营业员名称", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
           
            
            };


            return info;
        }
    }
}
