/*
 * Builds the default grid column layout for the daily sales analysis report grouped by branch. Get
 * creates a new list of four left-aligned column-setting rows flagged with the class name. Area
 * code and area name come first, followed by generic group code and group name columns. No numeric
 * columns are defined in this list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSalesDayAnalysisBranch : IColumnSettings
    {

        /// <summary>
        /// Every call returns its own newly built list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>();
                
                        // The area code and area name columns are 120 wide, sortable, and at
                        // orderIndex 0 and 1.
                        lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesDayAnalysisBranch",field = "branch_clsno",title = "区域编号",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesDayAnalysisBranch",field = "branch_clsname",title = "区域名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""});
            // The group code and group name use the same fields as the brand, class and item
            // variants. Here they are set to sortable "0" and placed at orderIndex 2 and 3, after
            // the area columns.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesDayAnalysisBranch",field = "group_no",title = "编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesDayAnalysisBranch",field = "group_name",title = "名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""});
            ;

            return lst;
        }
        
    }
}
