/*
 * Returns the column layout for a purchase summary broken down by store, supplier and item. Get
 * lists fourteen descriptive text columns (store, supplier, item codes and names, unit, size,
 * category and brand), then seven purchase quantity and amount columns, all under the flag
 * "RptPurSummaryItemAnalyze". The seven numeric columns repeat the field names, formatter keys and
 * cellCss markers of the store, supplier and document variants, but at narrower widths. A change
 * to those shared columns may therefore need repeating in each of those classes.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields or constructor logic, so every instance returns an
    /// identical layout and none needs setting up before Get is called.
    /// </summary>
    public class RptPurSummaryItemAnalyze : IColumnSettings
    {
        #region IColumnSettings 成员

        /// <summary>
        /// Creates every record inside the call, so each caller gets an independent list and
        /// independent objects, and editing one result never affects another. The column count, 21,
        /// is fixed by the initializer below; a new field means a new record with the same flag and
        /// the next orderIndex, 21.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is contiguous here, 0 through 20, and matches list position exactly,
            // whereas the store, supplier and document variants skip 2. Every text column is left
            // aligned with sortable "1" and no formatter. Every numeric column is right aligned,
            // leaves sortable empty, and uses "qty" for quantities or "amt" for amounts; only
            // purchase_amt, back_amt and send_qty set cellCss "ggCss". Widths total 2000: 1430 for
            // the fourteen text columns plus 570 for the numeric ones (six at 80, without_tax_amt
            // at 90).
            List<t_sys_grid_column_setting> gridColumnSettingList = new List<t_sys_grid_column_setting>
            {
            new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "branch_no", title = "分店编号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "branch_name", title = "分店名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "sup_no", title = "供应商编号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "sup_name", title = "供应商名称", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "item_no", title = "货号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "item_name", title = "品名", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "item_subno", title = "自编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "item_subname", title = "简称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "item_size", title = "规格", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "item_clsno", title = "类别编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "item_clsname", title = "类别名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "item_brand", title = "品牌编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "item_brandname", title = "品牌名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "purchase_qty", title = "采购数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "purchase_amt", title = "采购金额", width = 80, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "",cellCss = "ggCss"},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "back_qty", title = "退货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "back_amt", title = "退货金额", width = 80, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "",cellCss = "ggCss"},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "send_qty", title = "赠送数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "",cellCss = "ggCss"},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "tax_amt", title = "税额", width = 80, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "",},
	          new t_sys_grid_column_setting {flag = "RptPurSummaryItemAnalyze", field = "without_tax_amt", title = "不含税金额", width = 90, align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "",},
            };

            // Returned in declaration order with no filtering. All 21 entries have hidden "0" and
            // isPrint "1", and editor, styler, editable and operId are empty strings throughout,
            // so any per-column variation a caller needs must be applied to the returned copy.
            return gridColumnSettingList;
        }
        #endregion
    }
}
