/*
 * Supplies the nine-column layout tagged "BaseSelectStoredGrid". It covers a plan's server_no and
 * server_name, its stored_flag, branch_no and branch_name, consum_amt, consum_count, valid_days
 * and stop_flag. Every row has hidden "0", isPrint "1", checkbox "0" and an empty sortable. Get
 * constructs the list anew on each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Widths range from 80 to 150, and the two name columns, server_name and branch_name, are the
    /// widest at 150.
    /// </summary>
    public class BaseSelectStoredGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredGrid", field = "server_no", title = "方案编号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredGrid", field = "server_name", title = "方案名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredGrid", field = "stored_flag", title = "卡类型", width = 80, align = "left", halign = "center", formatter = "storedFlag", editor = "", sortable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredGrid", field = "branch_no", title = "分店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredGrid", field = "branch_name", title = "分店名称", width = 150, align = "left", halign = "center", formatter = "branchName", editor = "", sortable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredGrid", field = "consum_amt", title = "消费金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredGrid", field = "consum_count", title = "消费次数", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredGrid", field = "valid_days", title = "默认有效天数", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectStoredGrid", field = "stop_flag", title = "状态", width = 80, align = "left", halign = "center", formatter = "stopFlag", editor = "", sortable = "", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8 ,editable="", operId = ""},  

            
            };


            return info;
        }
    }
}
