/*
 * Supplies the two-column layout tagged "BaseSelectReceptionGrid" for reception_no and memo,
 * building a new list on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectReceptionGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // reception_no is 80 wide and memo 100. Neither names a formatter, and both rows set
            // hidden "0" and isPrint "1", with orderIndex 0 and 1.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectReceptionGrid", field = "reception_no", title = "接待单号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectReceptionGrid", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
           
            
            };


            return info;
        }
    }
}
