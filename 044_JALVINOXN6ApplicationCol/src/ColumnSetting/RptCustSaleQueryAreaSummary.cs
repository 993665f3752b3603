/*
 * Supplies the fixed grid column layout for a sales report summarised by area, as one
 * t_sys_grid_column_setting per column, each stamped with the flag "RptCustSaleQueryAreaSummary".
 * Get keeps no state: every call allocates and fills a fresh list, so a caller may change what it
 * receives without affecting later results. The area code and name columns are left-aligned text.
 * Quantity, amount and percent columns are right-aligned and tagged with the formatter keys "qty",
 * "amount" or "percent". Every column has a centred header and sets sortable "1", hidden "0" and
 * isPrint "1".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through Get alone, and the flag string on each row equals this
    /// class name.
    /// </summary>
    public class RptCustSaleQueryAreaSummary : IColumnSettings
    {
        /// <summary>
        /// Returns 13 settings in display order, and their widths total 1210: 90 for the area code,
        /// 120 for the area name, 100 for the tax-excluded sales amount, and 90 for each of the
        /// other ten.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex ascends with list position, so sorting by it keeps this order; it runs 0
            // to 11 and then 14 for the gross margin column. The subtotal quantity and subtotal
            // amount rows (sml_qty, sml_amt) carry an empty checkbox value, while every other row
            // carries "0".
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "area_no", title = "区域编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "area_name", title = "区域名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "sml_qty", title = "小计数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "sml_amt", title = "小计金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "sub_amt_tax", title = "不含税售价金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "real_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "sub_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "return_qty", title = "退货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "return_amt", title = "退货金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "send_qty", title = "赠送数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "send_amt", title = "赠送金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryAreaSummary", field = "profit_per", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "",operId = ""},
            };
            // Nothing is cached, so each call builds all 13 objects again.
            return list;
        }
    }
}
