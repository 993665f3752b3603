/*
 * Provides the default nine-column layout tagged "RptSupplierFundsQueryMaturityAccount" through
 * the stateless Get method of IColumnSettings. It has the same supplier, document number and four
 * amount columns as the historical account layouts. It leaves out the settlement and operation
 * date columns and keeps only the payment date and the memo.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Each record's flag is this class name spelled out, so the two must stay identical.
    /// </summary>
    public class RptSupplierFundsQueryMaturityAccount : IColumnSettings
    {
        /// <summary>
        /// Creates new records on every call, so a caller may change its copy freely. The
        /// orderIndex values run 0, 1, 4 to 9, then 11. Leaving out two date columns moves the
        /// payment date down to 9, while the memo stays at 11, so 2, 3 and 10 are unused.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The payable, paid, discount and unpaid columns are right-aligned with formatter
            // "amount", and pay_date is right-aligned with "date". The voucher_no column uses
            // "sheetNo". Every column is sortable, visible and printable, and the headers are
            // centred.
            return new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryMaturityAccount", field = "supcust_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryMaturityAccount", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryMaturityAccount", field = "voucher_no", title = "单号", width = 140, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryMaturityAccount", field = "should_amt", title = "应付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryMaturityAccount", field = "already_amt", title = "已付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryMaturityAccount", field = "already_amt2", title = "优惠金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryMaturityAccount", field = "no_pay_amt", title = "未付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryMaturityAccount", field = "pay_date", title = "付款日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryMaturityAccount", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" }
            };
        }
    }
}
