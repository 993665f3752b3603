/*
 * Gives the grid columns for a customer prepayment detail report, flagged
 * "RptCustomerFundsQueryPrePaymentDetail". The columns cover the customer, voucher, received, used
 * and unused amounts, the payment date and a remark. Get returns a newly built list on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// should_amt, already_amt and no_pay_amt keep the field names used in the other funds layouts,
    /// but here they are titled received, used and unused amount, and acc_date is titled payment
    /// date.
    /// </summary>
    public class RptCustomerFundsQueryPrePaymentDetail : IColumnSettings
    {
        /// <summary>
        /// Returns 8 settings whose widths sum to 830, with orderIndex running 0, 1, 4, 5, 6, 8, 9,
        /// 11 and rising with list position.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Amounts align right with the "amount" formatter, and the voucher number uses
            // "sheetNo" and leaves checkbox empty. Every other row sets checkbox to "0".
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryPrePaymentDetail", field = "supcust_no", title = "客户编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryPrePaymentDetail", field = "sup_name", title = "客户名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryPrePaymentDetail", field = "voucher_no", title = "单号", width = 140, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryPrePaymentDetail", field = "should_amt", title = "已收金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryPrePaymentDetail", field = "already_amt", title = "已用金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryPrePaymentDetail", field = "no_pay_amt", title = "未用金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryPrePaymentDetail", field = "acc_date", title = "付款日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "",operId = ""},
                new t_sys_grid_column_setting() {flag = "RptCustomerFundsQueryPrePaymentDetail", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "",operId = ""},
            };
            // Nothing is cached, so each call allocates a new list.
            return list;
        }
    }
}
