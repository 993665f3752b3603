/*
 * Supplies the default grid columns for a wholesale profit report grouped by warehouse and brand.
 * Get returns a new list of seven t_sys_grid_column_setting objects: warehouse code and name,
 * brand code and name, sales quantity, sales amount, and profit rate. All columns are sortable,
 * visible and printed. Numeric columns are right-aligned, with the qty, amount and profitRate
 * formatters.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The layout differs from RptWholesaleProfitClsSummary in the flag, which equals this class
    /// name here. It also swaps item_brand and item_brandname in for the class code and name
    /// columns, with the same widths of 80 and 110.
    /// </summary>
    public class RptWholesaleProfitBrandSummary : IColumnSettings
    {
        /// <summary>
        /// New objects are built on every call, so a caller's changes to the result do not affect
        /// later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 5 and then 9 for profit_per. Unlike the class and branch profit
            // layouts, real_qty here has checkbox "0", not "".
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitBrandSummary",@field = "branch_no",title = "仓库编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitBrandSummary",@field = "branch_name",title = "仓库名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitBrandSummary",@field = "item_brand",title = "品牌编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitBrandSummary",@field = "item_brandname",title = "品牌名称",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitBrandSummary",@field = "real_qty",title = "销售数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitBrandSummary",@field = "sub_amt",title = "销售金额",width = 80,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitBrandSummary",@field = "profit_per",title = "毛利率",width = 80,align = "right",halign = "center",formatter = "profitRate",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""}
            };
            // Seven entries are returned.
            return list;
        }
    }
}
