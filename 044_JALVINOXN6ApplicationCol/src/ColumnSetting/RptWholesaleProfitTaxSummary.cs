/*
 * Supplies the default grid columns for the wholesale profit and tax summary report. Get builds
 * four t_sys_grid_column_setting entries that share one flag value and are all sortable, visible
 * and printable.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptWholesaleProfitTaxSummary : IColumnSettings
    {
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 1, 2, 3, 7 rather than contiguously, so sorting by it keeps list
            // order but leaves a gap before the fourth column.
            var cols = new List<t_sys_grid_column_setting>()
            {
			    new t_sys_grid_column_setting(){ 
				    // sale_tax is right-aligned like a number but has no formatter, while sale_qty
				    // uses qty.
				    flag = "RptWholesaleProfitTaxSummary",field = "branch_no", title = "分店编码",width = 80, align="left",halign="center",
				    formatter = "", editor = "",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 1,editable= "",operId = ""}
			    ,
                new t_sys_grid_column_setting(){ 
				    flag = "RptWholesaleProfitTaxSummary",field = "branch_name", title = "分店名称",width = 90, align="left",halign="center",
				    formatter = "", editor = "",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 2,editable= "",operId = ""}
			    ,
                new t_sys_grid_column_setting(){ 
				    flag = "RptWholesaleProfitTaxSummary",field = "sale_tax", title = "销项税率",width = 90, align="right",halign="center",
				    formatter = "", editor = "",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 3,editable= "",operId = ""}
                 ,
                new t_sys_grid_column_setting(){ 
				    flag = "RptWholesaleProfitTaxSummary",field = "sale_qty", title = "销售数量",width = 90, align="right",halign="center",
                    formatter = "qty", editor = "",sortable = "1", hidden = "0",checkbox = "0", isPrint = "1",styler = "", orderIndex = 7,editable= "",operId = ""}
            };

            // A new list is built on each call, so callers may change it freely.
            return cols;
        }
    }
}
