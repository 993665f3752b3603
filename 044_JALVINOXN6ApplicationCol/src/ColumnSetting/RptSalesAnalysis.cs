/*
 * Builds the default grid column layout for the branch sales analysis report. Get returns a new
 * list of four column-setting rows flagged with the class name. Two rows hold the branch code and
 * name. Two right-aligned "amount" columns hold the monthly expense and the annual sales target.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSalesAnalysis : IColumnSettings
    {

        /// <summary>
        /// Each call allocates a new list and new rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> lst = new List<t_sys_grid_column_setting>();
                
                        // Both branch columns are set to sortable "0", so this list has no row
                        // marked sortable "1".
                        lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesAnalysis",field = "branch_no",title = "分店",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesAnalysis",field = "branch_name",title = "分店名称",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""});
            // The two amount rows set sortable and checkbox to empty strings rather than "0" or
            // "1". Their orderIndex values are 5 and 8.
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesAnalysis",field = "month_ao_amt",title = "月费用",width = 120,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""});
            lst.Add(new t_sys_grid_column_setting(){flag = "RptSalesAnalysis",field = "year_aim",title = "年度销售目标",width = 120,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""});
            ;

            return lst;
        }
        
    }
}
