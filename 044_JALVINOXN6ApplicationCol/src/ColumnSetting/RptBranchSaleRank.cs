/*
 * Supplies the fixed column layout for the branch sales ranking grid as a list of
 * t_sys_grid_column_setting records. Get builds sixteen entries that all share the same flag
 * string. Each entry names a data field and sets its header text, width, alignment, formatter key,
 * and print and visibility switches. Callers reach the layout through the IColumnSettings
 * contract, and no state is kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single parameterless Get and no fields, so any instance
    /// yields exactly the same layout.
    /// </summary>
    public class RptBranchSaleRank : IColumnSettings
    {

        /// <summary>
        /// Builds and returns a new list of new records on every call. A caller that edits or
        /// reorders the returned entries only changes its own copy, and the next call starts again
        /// from these literal values.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries appear in the same sequence as their orderIndex values, 0 through 15, and
            // every one carries the flag "RptBranchSaleRank", matching the class name. The two
            // text fields are left aligned, the numeric ones right aligned, and every header is
            // centred; sortable and hidden are "0" and isPrint is "1" throughout. Widths add up to
            // 1740: twelve columns at 110, two at 120, and avg_rate and samemonth_rat at 90. Only
            // branch_no uses a formatter key other than qty, amount or percent.
            List<t_sys_grid_column_setting> gridColumnSettingList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "branch_no", title = "分店编号", width = 120, align = "left", halign = "center", formatter = "branch_no", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "branch_name", title = "分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "sale_qty", title = "销售数量汇总", width = 110, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "pos_sale_amt", title = "零售销售金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "so_sale_amt", title = "批发销售金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "sale_amt", title = "销售金额汇总", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "avg_profit_amt", title = "毛利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "avg_rate", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "ao_amt", title = "门店费用", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "profitamt", title = "净利", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "sale_area_amt", title = "零售平效", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "day_qty", title = "日均客单", width = 110, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "avg_sale_price", title = "平均客单价", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "samemonth_rat", title = "销售金额同比", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "thismonth_rat", title = "销售金额环比", width = 110, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "",},
                new t_sys_grid_column_setting {flag = "RptBranchSaleRank", field = "kb_sale_amt", title = "销售扣补金额", width = 110, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "",},
            };

            // The list is returned as built, with nothing filtered or sorted here, so declaration
            // order is the order the caller receives.
            return gridColumnSettingList;
        }
    }
}
