/*
 * Builds the default grid column layout for the daily sales analysis report grouped by brand. Get
 * returns a new list holding only the group code and group name columns, flagged with the class
 * name. Both are non-sortable and left aligned.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSalesDayAnalysisBrand : IColumnSettings
    {

        /// <summary>
        /// A new list is built per call. The code column is 90 wide at orderIndex 0, and the name
        /// column is 120 wide at orderIndex 1.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>();
                
                        lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesDayAnalysisBrand",field = "group_no",title = "编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesDayAnalysisBrand",field = "group_name",title = "名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""});
            ;

            return lst;
        }
        
    }
}
