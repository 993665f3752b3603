/*
 * Supplies the default grid columns for a wholesale profit report summarised per warehouse. Get
 * returns a new list of five t_sys_grid_column_setting objects: warehouse code and name, sales
 * quantity, sales amount, and profit rate. All five are sortable, visible and printed.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The layout matches the class-based and brand-based profit layouts with their two grouping
    /// columns removed. Each flag is set to this class name.
    /// </summary>
    public class RptWholesaleProfitBranchSummary : IColumnSettings
    {
        /// <summary>
        /// Each call returns freshly built objects, so callers may change them freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values are 0, 1, 4, 5 and 9. They keep the same numbers the other profit
            // layouts use for these fields and do not follow list position. real_qty has checkbox
            // "" instead of "0".
            var list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitBranchSummary",@field = "branch_no",title = "仓库编码",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
                new t_sys_grid_column_setting(){flag = "RptWholesaleProfitBranchSummary",@field = "branch_name",title = "仓库名称",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitBranchSummary",@field = "real_qty",title = "销售数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitBranchSummary",@field = "sub_amt",title = "销售金额",width = 80,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleProfitBranchSummary",@field = "profit_per",title = "毛利率",width = 80,align = "right",halign = "center",formatter = "profitRate",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 9,editable = "",operId = ""}
            };
            // Five entries are returned.
            return list;
        }
    }
}
