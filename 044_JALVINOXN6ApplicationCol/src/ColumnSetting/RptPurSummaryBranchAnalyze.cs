/*
 * Returns the column layout for a purchase summary grouped by store: two identifying text columns
 * followed by seven quantity and amount columns. Get creates the records fresh on each call under
 * the flag "RptPurSummaryBranchAnalyze". The layout leaves the class only through the
 * IColumnSettings contract.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation. Apart from its flag and its two leading columns,
    /// branch_no at 100 and branch_name at 140, its records match the supplier and document
    /// variants field for field, so a change to the shared numeric columns may need repeating in
    /// those classes.
    /// </summary>
    public class RptPurSummaryBranchAnalyze : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Each call allocates new objects, so changes a caller makes to the returned list or its
        /// entries do not carry over to later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0, 1 and then 3 through 9, so sorting by it keeps the listed order.
            // The two text columns set sortable to "1", while the numeric ones leave it empty and
            // use "qty" or "amt" as formatter. Only purchase_amt, back_amt and send_qty add
            // cellCss "ggCss". Widths total 990: 240 for the text columns plus 750 for the numeric
            // ones.
            List<t_sys_grid_column_setting> gridColumnSettingList = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting {flag = "RptPurSummaryBranchAnalyze", field = "branch_no", title = "门店编号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryBranchAnalyze", field = "branch_name", title = "门店名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryBranchAnalyze", field = "purchase_qty", title = "采购数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryBranchAnalyze", field = "purchase_amt", title = "采购金额", width = 120, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "", cellCss = "ggCss"},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryBranchAnalyze", field = "back_qty", title = "退货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryBranchAnalyze", field = "back_amt", title = "退货金额", width = 120, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "",cellCss = "ggCss"},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryBranchAnalyze", field = "send_qty", title = "赠送数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "",cellCss = "ggCss"},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryBranchAnalyze", field = "tax_amt", title = "税额", width = 120, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryBranchAnalyze", field = "without_tax_amt", title = "不含税金额", width = 120, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "",},
            };

            // Returned unchanged, in declaration order, with hidden "0" and isPrint "1" on all
            // nine entries.
            return gridColumnSettingList;
        }
        #endregion
    }
}
