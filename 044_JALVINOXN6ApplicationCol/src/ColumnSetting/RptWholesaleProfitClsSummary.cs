/*
 * Supplies the default grid columns for a wholesale profit report grouped by warehouse and item
 * class. Get returns a new list of seven t_sys_grid_column_setting objects: warehouse code and
 * name, class code and name, sales quantity, sales amount, and profit rate. Every column is
 * sortable, visible and printed. Numeric columns are right-aligned, with the qty, amount and
 * profitRate formatters.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Its entries match RptWholesaleProfitBigClsSummary field for field. The flag, which equals
    /// this class name, is what separates the two.
    /// </summary>
    public class RptWholesaleProfitClsSummary : IColumnSettings
    {
        /// <summary>
        /// Each call builds a fresh list, so the returned objects are owned by the caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is 0 to 5 and then 9 for profit_per, so the last column's index does not
            // equal its position. real_qty carries checkbox "", while the others carry "0".
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitClsSummary",@field = "branch_no",title = "仓库编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitClsSummary",@field = "branch_name",title = "仓库名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitClsSummary",@field = "item_clsno",title = "类别编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitClsSummary",@field = "item_clsname",title = "类别名称",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitClsSummary",@field = "real_qty",title = "销售数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitClsSummary",@field = "sub_amt",title = "销售金额",width = 80,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitClsSummary",@field = "profit_per",title = "毛利率",width = 80,align = "right",halign = "center",formatter = "profitRate",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""}
            };
            // Seven entries are returned.
            return list;
        }
    }
}
