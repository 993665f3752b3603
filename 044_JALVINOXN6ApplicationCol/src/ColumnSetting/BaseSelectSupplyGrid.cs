/*
 * Defines the five-column layout tagged "BaseSelectSupplyGrid": id, name, branch_name, mobile and
 * sale_way_name. All five rows have hidden "0", isPrint "1" and align "left". Get makes a new list
 * on every call, so each caller gets its own row objects.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class BaseSelectSupplyGrid : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // No row names a formatter, editor or styler, and sortable and checkbox are left
            // empty. Widths are 90 for id, 120 for name, 80 for branch_name and mobile, and 60 for
            // sale_way_name. orderIndex runs 0 to 4 in list order.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectSupplyGrid", field = "id", title = "供应商编号", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSupplyGrid", field = "name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSupplyGrid", field = "branch_name", title = "所属机构", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSupplyGrid", field = "mobile", title = "手机号码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSupplyGrid", field = "sale_way_name", title = "经营方式", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4 ,editable="", operId = ""},
    

            
            };


            return info;
        }
    }
}
