/*
 * Supplies the column layout for the RptCustSaleQueryCusSummary grid. Get builds a new list of
 * thirteen t_sys_grid_column_setting entries, one per column, and tags each with the same grid
 * flag. The two customer text columns come first, then pairs of quantity and amount figures, and
 * the list ends with the profit percentage column. The class keeps no state, so every call returns
 * an independent list that a caller may change without affecting later calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    
    
    //RptCustSaleQueryCusSummary
    public class RptCustSaleQueryCusSummary : IColumnSettings
    {
        /// <summary>
        /// Fulfils IColumnSettings. The two text columns are left-aligned and every numeric column
        /// is right-aligned, all with centred headers. All thirteen entries are marked sortable,
        /// visible and printable through the string values "1" and "0" rather than booleans.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Shared by all thirteen entries so they carry an identical flag value; editing it
            // here retags every column in one place.
            const string gridFlag = "RptCustSaleQueryCusSummary";

            // Widths add up to 1210: eleven columns at 90, the customer name at 120 and the
            // tax-exclusive amount at 100. Quantity columns (sml_qty, real_qty, return_qty,
            // send_qty) use the qty formatter, the six money columns use amount, and profit_per
            // uses percent, so a new numeric column should take the formatter that matches its
            // kind.
            var columnList = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = gridFlag, field = "sup_no", title = "客户编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "sup_name", title = "客户名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "sml_qty", title = "小计数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "sml_amt", title = "小计金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "sub_amt_tax", title = "不含税售价金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "real_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "sub_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "return_qty", title = "退货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "return_amt", title = "退货金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "send_qty", title = "赠送数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "send_amt", title = "赠送金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = gridFlag, field = "profit_per", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" }
            };

			// The list is returned in declaration order; nothing here sorts it by orderIndex.
			return columnList;
        }
    }
}
