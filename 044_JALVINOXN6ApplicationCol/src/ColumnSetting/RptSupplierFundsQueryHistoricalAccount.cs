/*
 * Defines the default eleven-column grid layout tagged "RptSupplierFundsQueryHistoricalAccount".
 * The columns are supplier code and name, a document number, four amount columns (payable, paid,
 * discount, unpaid), three date columns (settlement, operation, payment) and a memo. Get, the only
 * member, returns newly built t_sys_grid_column_setting records and keeps nothing between calls.
 * Every column is marked sortable, visible and printable through the strings sortable "1", hidden
 * "0" and isPrint "1".
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Every record's flag repeats this class name word for word, so the two must change together.
    /// </summary>
    public class RptSupplierFundsQueryHistoricalAccount : IColumnSettings
    {
        /// <summary>
        /// Each call creates a new list, so callers own their copy and can reorder or edit it
        /// freely. The entries come in ascending orderIndex: 0, 1, then 4 to 12. Because 2 and 3
        /// are skipped, the memo column sits eleventh in the list but carries orderIndex 12.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The voucher_no column uses formatter key "sheetNo", the amount columns use "amount"
            // and the date columns use "date". Whatever reads these keys has to recognise each of
            // them. Widths follow the kind of content: 140 for the document number, 120 for the
            // supplier name, 100 for amounts and the memo, 90 for the supplier code and 80 for
            // dates.
            return new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccount", field = "supcust_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccount", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccount", field = "voucher_no", title = "单号", width = 140, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccount", field = "should_amt", title = "应付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccount", field = "already_amt", title = "已付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccount", field = "already_amt2", title = "优惠金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccount", field = "no_pay_amt", title = "未付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccount", field = "acc_date", title = "结算日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccount", field = "oper_date", title = "操作日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccount", field = "pay_date", title = "付款日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccount", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" }
            };
        }
    }
}
