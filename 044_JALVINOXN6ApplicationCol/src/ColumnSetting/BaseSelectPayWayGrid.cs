/*
 * Gives the column layout tagged "BaseSelectPayWayGrid": four visible, printable, left-aligned
 * columns of width 60, bound to pay_way, pay_name, rate and pay_memo. Get creates a new list on
 * each call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectPayWayGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // orderIndex runs 0, 1, 2 and then jumps to 6 for pay_memo. The values stay ascending,
            // so sorting by them keeps the order shown here. No row names a formatter, so rate
            // carries the same empty formatter and left alignment as the text columns.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectPayWayGrid", field = "pay_way", title = "编码", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectPayWayGrid", field = "pay_name", title = "名称", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
                new t_sys_grid_column_setting{ flag = "BaseSelectPayWayGrid", field = "rate", title = "汇率", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectPayWayGrid", field = "pay_memo", title = "备注", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6,editable="", operId = ""},
           
            
            };


            return info;
        }
    }
}
