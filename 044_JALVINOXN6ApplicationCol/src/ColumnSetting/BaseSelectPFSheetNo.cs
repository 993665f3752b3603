/*
 * Returns the four-column layout tagged "BaseSelectPFSheetNo". sheet_no and supply_name are
 * left-aligned text. start_date and end_date are centered and carry the "date" formatter name.
 * Each Get call builds new row objects, so callers never share instances.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectPFSheetNo : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // All four rows are 80 wide, with hidden "0" and isPrint "1". orderIndex is 0 for
            // sheet_no and 1 for the other three, so orderIndex alone does not separate
            // supply_name, start_date and end_date; only their position in this list does.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectPFSheetNo", field = "sheet_no", title = "单号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectPFSheetNo", field = "supply_name", title = "供应商", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectPFSheetNo", field = "start_date", title = "开始日期", width = 80, align = "center", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectPFSheetNo", field = "end_date", title = "结束日期", width = 80, align = "center", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
         

            
            };


            return info;
        }
    }
}
