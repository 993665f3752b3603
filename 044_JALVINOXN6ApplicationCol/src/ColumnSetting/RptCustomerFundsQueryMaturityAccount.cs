/*
 * Lists the grid columns for a customer funds report of accounts falling due, tagged with the flag
 * "RptCustomerFundsQueryMaturityAccount". The columns show the customer, voucher, receivable,
 * received, discount and outstanding amounts, the due date and a remark. Get builds a fresh list
 * on every call and shares no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The field names match those in the historical account layout, but acc_date is titled due
    /// date here rather than settlement date.
    /// </summary>
    public class RptCustomerFundsQueryMaturityAccount : IColumnSettings
    {
        /// <summary>
        /// Returns 9 settings with widths totalling 930: 90 and 120 for the customer, 140 for the
        /// voucher, four amounts at 100, 80 for the date, and 100 for the remark.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex ascends through 0, 1, 4 to 9 and 11, so ordering by it matches list order
            // even though the values are not consecutive. Only the voucher row leaves checkbox
            // empty; all the others set "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryMaturityAccount", field = "supcust_no", title = "客户编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryMaturityAccount", field = "sup_name", title = "客户名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryMaturityAccount", field = "voucher_no", title = "单号", width = 140, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryMaturityAccount", field = "should_amt", title = "应收金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryMaturityAccount", field = "already_amt", title = "已收金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryMaturityAccount", field = "already_amt2", title = "优惠金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryMaturityAccount", field = "no_pay_amt", title = "未收金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryMaturityAccount", field = "acc_date", title = "应收日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryMaturityAccount", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "",operId = ""},
            };
            // A new list is returned each time, with no caching.
            return list;
        }
    }
}
