/*
 * Get returns eight t_sys_grid_column_setting rows for this report: item and branch code and name,
 * three supplier columns, and a sales quantity. Every row is flagged with the class name and built
 * fresh on each call. Unlike the trial-sale layouts, the sortable and isPrint values here are not
 * the same for all columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 分店进货异常查询
    /// </summary> 
    public class RptUnusualProfit : IColumnSettings
    {
        /// <summary>
        /// Get returns a new list each call, so caller edits to the rows never carry over to the
        /// next call. orderIndex runs 0 to 7 with no gaps, in the same order as the rows are
        /// written.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // item_no and branch_no set sortable to "0", while their name columns keep "1".
            // supcust_no, sup_name and sale_way set isPrint to "0", while the other five rows keep
            // "1". so_qty is the only right-aligned column and the only one with a formatter,
            // "qty". Its checkbox value is written as an empty string rather than "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
                                                       {
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptUnusualProfit", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptUnusualProfit", field = "item_name", title = "品名", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptUnusualProfit", field = "branch_no", title = "分店编号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptUnusualProfit", field = "branch_name", title = "分店名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptUnusualProfit", field = "supcust_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 4,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptUnusualProfit", field = "sup_name", title = "供应商名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 5,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptUnusualProfit", field = "sale_way", title = "供应商类型", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 6,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptUnusualProfit", field = "so_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7,editable ="",operId = ""}
                                                       };
            // The widths total 110 + 150 + 110 + 150 + 90 + 110 + 90 + 90 = 910. The item name and
            // branch name columns are the widest, at 150 each.
            return list;
        }
    }
}
