/*
 * Defines the ten-column layout tagged "BaseSelectSalemanTarget". It covers an entry's flow_id,
 * time_type and plan_time, the branch, the salesperson and the project. Unlike most layouts in
 * this folder, it fills sortable and checkbox with explicit strings rather than leaving them
 * empty. Get assembles a new list on each call and returns it as built, so the row order written
 * here is the order callers receive.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Every row repeats the class name as its flag string, so renaming the class leaves the flag
    /// unchanged unless each string is edited as well.
    /// </summary>
    public class BaseSelectSalemanTarget : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            
            // orderIndex climbs from 0 to 9 with no gaps or repeats, matching list position. The
            // first eight rows set sortable "1", while project_no and project_name set sortable
            // "0", so a change to which columns may sort belongs in these strings. Every row has
            // checkbox "0" and no formatter. Widths are 70 for the codes and flags, 80 for
            // sale_id, and 100 for branch_name, sale_name, project_no and project_name.
            var info = new List<t_sys_grid_column_setting>
            {  

                 new t_sys_grid_column_setting{ flag = "BaseSelectSalemanTarget", field = "flow_id", title = "编号", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSalemanTarget", field = "time_type", title = "年月标志", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSalemanTarget", field = "plan_time", title = "期间", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSalemanTarget", field = "branch_no", title = "分店编码", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSalemanTarget", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSalemanTarget", field = "sale_id", title = "营销员", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSalemanTarget", field = "sale_name", title = "营销员名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSalemanTarget", field = "plan_type", title = "项目类型", width = 70, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSalemanTarget", field = "project_no", title = "项目编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8 ,editable="", operId = ""},
                 new t_sys_grid_column_setting{ flag = "BaseSelectSalemanTarget", field = "project_name", title = "项目名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9 ,editable="", operId = ""},
    

            
            };


            return info;
        }
    }
}
