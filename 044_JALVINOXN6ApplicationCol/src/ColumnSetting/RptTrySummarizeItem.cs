/*
 * Provides the fixed grid column layout for the per-item trial-sale summary. Get takes no input,
 * keeps no state and returns eleven t_sys_grid_column_setting rows: nine item descriptor columns,
 * then the two quantity columns mo_qty and mi_qty. Every row carries the class name as its flag.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 试销汇总（按货品）
    /// </summary> 
    public class RptTrySummarizeItem : IColumnSettings
    {
        /// <summary>
        /// Get constructs a new list of new row objects on every call, so the result is never null
        /// or empty. A caller may reorder, hide or edit the returned rows without changing what the
        /// next call returns. To add a column, append one more initializer with the same flag and
        /// an orderIndex that fits between its neighbours.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are written in ascending orderIndex. The values start at 4 and jump from 12 to
            // 14 and from 14 to 17, so they are positions and not list indices. Positions 4
            // through 17 hold the same fields as in the by-item-and-branch layout, which puts its
            // branch columns at 0 to 3. Every row has sortable "1", hidden "0", checkbox "0" and
            // isPrint "1". Only the two quantity columns are right-aligned, use formatter "qty"
            // and are 90 wide.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
                                                       {
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItem", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItem", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItem", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItem", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItem", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItem", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItem", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItem", field = "item_size", title = "规格", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex =11,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItem", field = "unit_no", title = "单位", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItem", field = "mo_qty", title = "调出数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItem", field = "mi_qty", title = "调入数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17,editable ="",operId = ""},
                                                       };
            // The widths sum to 1010: 110, 130 and 110 for item_no, item_name and item_subno, six
            // columns of 80, and 90 for each quantity column. Resizing any column changes that
            // sum.
            return list;
        }
    }
}
