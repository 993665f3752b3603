/*
 * Provides the grid column layout for the trial-sale summary split by item and branch. Get returns
 * fifteen t_sys_grid_column_setting rows: four branch columns, then the same eleven item and
 * quantity columns as the per-item layout. Nothing is read from input or shared between calls, and
 * every row's flag is this class's name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 试销汇总（按货品分店）
    /// </summary> 
    public class RptTrySummarizeItemBranch : IColumnSettings
    {
        /// <summary>
        /// Get returns a new, non-empty list on each call, so edits a caller makes to the rows stay
        /// in that copy. This row set contains all of the per-item report's rows. From item_no
        /// onward the field, title, width, formatter and orderIndex values match that layout one
        /// for one. A change to one of those shared columns must be made in both files for the two
        /// grids to stay alike.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The first four rows hold the sending branch (branch_no, branch_name) and the
            // receiving branch (d_branch_no, d_branch_name) at orderIndex 0 to 3. Each code column
            // is 80 wide and each name column 120. From item_no on, orderIndex runs 4 through 12,
            // then 14, then 17, so no row takes 13, 15 or 16. A new row must carry the flag
            // "RptTrySummarizeItemBranch". A row copied from the per-item file keeps that file's
            // flag until it is edited.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
                                                       {
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "branch_no", title = "发货分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "branch_name", title = "发货分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "d_branch_no", title = "收货分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "d_branch_name", title = "收货分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "item_brandname", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "item_size", title = "规格", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex =11,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "unit_no", title = "单位", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "mo_qty", title = "调出数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeItemBranch", field = "mi_qty", title = "调入数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17,editable ="",operId = ""},
                                                       };
            // The branch columns add 80 + 120 + 80 + 120 = 400 to the 1010 of the item and
            // quantity columns, so the fifteen widths sum to 1410. Every row shares sortable "1",
            // hidden "0", checkbox "0" and isPrint "1". Only mo_qty and mi_qty are right-aligned
            // and use formatter "qty"; every other column is left-aligned with an empty formatter.
            return list;
        }
    }
}
