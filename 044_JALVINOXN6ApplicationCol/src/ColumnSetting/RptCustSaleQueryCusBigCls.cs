/*
 * Builds the column layout for a sales report broken down by customer and item category, tagging
 * every row with the flag "RptCustSaleQueryCusBigCls". Get keeps no state and returns a newly
 * built list on each call. The first four columns identify the customer and the category and are
 * left-aligned text. The rest are right-aligned figures formatted as "qty", "amount" or "percent".
 * Every column shares a centred header and is marked sortable, visible and printable.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The customer columns use the field names sup_no and sup_name under titles meaning customer
    /// code and customer name, and the category columns use item_clsno and item_clsname.
    /// </summary>
    public class RptCustSaleQueryCusBigCls : IColumnSettings
    {
        /// <summary>
        /// Returns 15 settings whose widths add to 1420: 120 for each of the two name columns, 100
        /// for the tax-excluded sales amount, and 90 for each of the other twelve.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex climbs with list position, running 0 to 13 and then 16 for gross margin,
            // so ordering by it reproduces this list. The subtotal quantity and subtotal amount
            // rows leave checkbox empty, while every other row sets it to "0".
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "sup_no", title = "客户编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "sup_name", title = "客户名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "item_clsno", title = "类别编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "item_clsname", title = "类别名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "sml_qty", title = "小计数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "sml_amt", title = "小计金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "sub_amt_tax", title = "不含税售价金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "real_qty", title = "销售数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "sub_amt", title = "销售金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "return_qty", title = "退货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "return_amt", title = "退货金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "send_qty", title = "赠送数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "send_amt", title = "赠送金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustSaleQueryCusBigCls", field = "profit_per", title = "毛利率", width = 90, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "",operId = ""},
            };
            // Because each call returns a new list, changes a caller makes to the returned rows do
            // not carry into the next call.
            return list;
        }
    }
}
