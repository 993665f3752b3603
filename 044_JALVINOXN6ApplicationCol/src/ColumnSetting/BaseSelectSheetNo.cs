/*
 * Provides the two-column layout tagged "BaseSelectSheetNo" for sheet_no and order_status, created
 * new on every Get call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectSheetNo : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // sheet_no is 125 wide and order_status 55. Here order_status names the formatter
            // "orderStatus", while BaseSelectStoredsSheet binds the same field with
            // "JCApproveStatus", so the formatter is set per layout rather than per field.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectSheetNo", field = "sheet_no", title = "单号", width = 125, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSheetNo", field = "order_status", title = "单据状态", width = 55, align = "left", halign = "center", formatter = "orderStatus", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
    

            
            };


            return info;
        }
    }
}
