/*
 * Provides the five-column layout tagged "BaseSelectStoredsSheet" for order_status, sheet_no,
 * branch_no, oper_date and oper_id, built as a new list on every Get call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectStoredsSheet : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // order_status comes first, at orderIndex 0, and is the only row with a formatter,
            // "JCApproveStatus". sheet_no follows at 1 and is the widest at 120. oper_date has an
            // empty formatter, unlike the start_date and end_date rows of BaseSelectPFSheetNo,
            // which name "date". orderIndex runs 0 to 4 without gaps.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredsSheet", field = "order_status", title = "单据状态", width = 60, align = "left", halign = "center", formatter = "JCApproveStatus", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredsSheet", field = "sheet_no", title = "单号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredsSheet", field = "branch_no", title = "门店", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredsSheet", field = "oper_date", title = "操作时间", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredsSheet", field = "oper_id", title = "操作员", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4 ,editable="", operId = ""},
    

            
            };


            return info;
        }
    }
}
