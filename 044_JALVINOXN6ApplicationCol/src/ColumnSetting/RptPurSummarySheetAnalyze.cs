/*
 * Returns the column layout for a purchase summary listed per document: a document number column
 * and a document type column, followed by seven quantity and amount columns. Get builds the
 * records on each call under the flag "RptPurSummarySheetAnalyze" and exposes them only through
 * IColumnSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation. Apart from its flag and its two leading columns,
    /// sheet_no at 140 and sheet_name at 100, its records match the store and supplier variants
    /// field for field.
    /// </summary>
    public class RptPurSummarySheetAnalyze : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// A new list and new records are made per call, so callers may modify the result without
        /// affecting later calls or other callers.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex goes 0, 1, then 3 through 9, so sorting by it keeps the listed order.
            // Only the two text columns have sortable "1"; the numeric columns leave it empty and
            // use "qty" or "amt" as formatter. Only purchase_amt, back_amt and send_qty carry
            // cellCss "ggCss". Widths total 990, the same as the store variant, because the two
            // leading widths are 140 and 100, the store variant's 100 and 140 swapped.
            List<t_sys_grid_column_setting> gridColumnSettingList = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting {flag = "RptPurSummarySheetAnalyze", field = "sheet_no", title = "单号", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummarySheetAnalyze", field = "sheet_name", title = "单据类型", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummarySheetAnalyze", field = "purchase_qty", title = "采购数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummarySheetAnalyze", field = "purchase_amt", title = "采购金额", width = 120, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "",cellCss = "ggCss"},
	          new t_sys_grid_column_setting {flag = "RptPurSummarySheetAnalyze", field = "back_qty", title = "退货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummarySheetAnalyze", field = "back_amt", title = "退货金额", width = 120, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "",cellCss = "ggCss"},
	          new t_sys_grid_column_setting {flag = "RptPurSummarySheetAnalyze", field = "send_qty", title = "赠送数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "",cellCss = "ggCss"},
	          new t_sys_grid_column_setting {flag = "RptPurSummarySheetAnalyze", field = "tax_amt", title = "税额", width = 120, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummarySheetAnalyze", field = "without_tax_amt", title = "不含税金额", width = 120, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "",},
            };

            // Returned as declared, with nothing filtered or reordered, and hidden "0" and isPrint
            // "1" on every entry.
            return gridColumnSettingList;
        }
        #endregion
    }
}
