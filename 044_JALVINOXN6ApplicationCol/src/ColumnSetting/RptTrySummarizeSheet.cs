/*
 * Provides the grid column layout for the trial-sale summary listed per sheet. Get returns twelve
 * t_sys_grid_column_setting rows: sending and receiving branch, the sheet number and the
 * referenced sheet number, two status fields, the two quantities, a date and a memo. The list is
 * rebuilt on each call, holds no state, and every row's flag is the class name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 试销汇总（按单据）
    /// </summary> 
    public class RptTrySummarizeSheet : IColumnSettings
    {
        /// <summary>
        /// Get returns a new, non-empty list each time, and edits to the returned rows affect only
        /// that caller's copy. This layout has no item descriptor columns; sheet_no and voucher_no
        /// take orderIndex 4 and 5. The same orderIndex value therefore names a different field
        /// here than in the two per-item layouts.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex ascends from 0 to 8, then 11, 15 and 16, so no row takes 9, 10, 12, 13 or
            // 14. Three formatter values appear: "sheetNo" on sheet_no and voucher_no, "qty" on
            // mo_qty and mi_qty, and "date" on work_date; the other seven rows leave it empty.
            // order_status, approve_flag and work_date are center-aligned, the quantities are
            // right-aligned, and the rest are left-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
                                                       {
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeSheet", field = "branch_no", title = "发货分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable ="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeSheet", field = "branch_name", title = "发货分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeSheet", field = "d_branch_no", title = "收货分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable ="1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeSheet", field = "d_branch_name", title = "收货分店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeSheet", field = "sheet_no", title = "单号", width = 150, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeSheet", field = "voucher_no", title = "引用单据", width = 150, align ="left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeSheet", field = "order_status", title = "单据状态", width = 80, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeSheet", field = "approve_flag", title = "审核状态", width = 80, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeSheet", field = "mo_qty", title = "调出数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeSheet", field = "mi_qty", title = "调入数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeSheet", field = "work_date", title = "审核日期", width = 110, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15,editable ="",operId = ""},
                                                       	new t_sys_grid_column_setting
                                                       	    {flag = "RptTrySummarizeSheet", field = "memo", title = "备注", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16,editable ="",operId = ""},
                                                       };
            // The twelve widths sum to 1230: 80 + 120 + 80 + 120 for the branches, 150 + 150 for
            // the two sheet numbers, 80 + 80 for the statuses, 90 + 90 for the quantities, 110 for
            // the date and 80 for the memo. Every row is sortable "1", hidden "0", checkbox "0"
            // and isPrint "1".
            return list;
        }
    }
}
