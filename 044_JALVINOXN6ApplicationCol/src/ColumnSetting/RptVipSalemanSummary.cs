/*
 * Builds a four-column layout flagged "RptVipSalemanSummary": branch code and name, salesperson
 * and baby sex. It has no numeric or formatted columns. Get holds no state and builds a new list
 * on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class has no fields, so each result comes only from the literal values in Get.
    /// </summary>
    public class RptVipSalemanSummary : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs from 0 to 3 in list order, and the widths total 400. All four
            // columns align left with centered headers and no formatter. Here sale_id carries a
            // shorter title than in the sales plan layouts.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>
            {                
                new t_sys_grid_column_setting{flag = "RptVipSalemanSummary",field = "branch_no",title = "分店编码",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSalemanSummary",field = "branch_name",title = "分店名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSalemanSummary",field = "sale_id",title = "营销员",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
                new t_sys_grid_column_setting{flag = "RptVipSalemanSummary",field = "baby_sex",title = "宝宝性别",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""}
            };
            return columns;
        }

        
    }
}
