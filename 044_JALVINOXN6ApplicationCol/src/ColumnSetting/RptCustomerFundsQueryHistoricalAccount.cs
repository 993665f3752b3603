/*
 * Defines the grid columns for a customer funds report of historical account entries, each stamped
 * with the flag "RptCustomerFundsQueryHistoricalAccount". The rows identify the customer, branch
 * and voucher, plus the salesperson and approver. They then give the receivable, received,
 * discount and outstanding amounts, followed by the settlement date, operation date and a remark.
 * Get creates a new list each time and keeps nothing between calls. Identifier and text columns
 * align left, while money and date columns align right and use the "amount" and "date" formatters;
 * the voucher number uses "sheetNo".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// This is the only layout in the set with branch columns, and they have the narrowest widths
    /// here: 65 for the branch code and 106 for the branch name.
    /// </summary>
    public class RptCustomerFundsQueryHistoricalAccount : IColumnSettings
    {
        /// <summary>
        /// Returns 14 settings whose orderIndex runs 0 to 13 with no gaps, matching list order.
        /// Widths sum to 1381: 90 and 120 for the customer, 65 and 106 for the branch, 140 for the
        /// voucher, six 100-wide columns for people and amounts, two 80-wide dates, and 100 for the
        /// remark.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The voucher number, salesperson and approver rows leave checkbox empty, while all
            // other rows use "0". The two date columns are right-aligned like the amounts.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "supcust_no", title = "客户编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "sup_name", title = "客户名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "branch_no", title = "分店编码", width = 65, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "branch_name", title = "分店名称", width = 106, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "voucher_no", title = "单号", width = 140, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "order_man", title = "业务员", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "confirm_man", title = "审核人", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "should_amt", title = "应收金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "already_amt", title = "已收金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "already_amt2", title = "优惠金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "no_pay_amt", title = "未收金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "acc_date", title = "结算日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "oper_date", title = "操作日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryHistoricalAccount", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "",operId = ""},
            };
            // Each call returns its own list, so a caller can sort or filter it without affecting
            // later calls.
            return list;
        }
    }
}
