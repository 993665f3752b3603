/*
 * Supplies the default layout for a supplier funds grid as eleven t_sys_grid_column_setting
 * records, each tagged with the flag "RptSupplierFundsQueryHis". The class implements
 * IColumnSettings, and its only member is Get. It holds no state, so Get can be called any number
 * of times and in any order. Each record pairs a data field name with a header title, a width,
 * alignment, a formatter key and a set of switches written as the strings "0" and "1".
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// The flag on every record is the literal text of this class name, so a rename of either one
    /// must be made in both places to keep them matching.
    /// </summary>
    public class RptSupplierFundsQueryHis : IColumnSettings
    {
        /// <summary>
        /// Each call builds a new list of new records, so a caller can change what it receives
        /// without affecting the next call. Records are listed in ascending orderIndex: 0, 1, then
        /// 4 through 12. The indexes 2 and 3 are never used, so orderIndex works as a sort key and
        /// not as a position in the list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The payable, paid, discount and unpaid columns are right-aligned and use formatter
            // "amount". The settlement, operation and payment date columns are right-aligned and
            // use "date". The code, name, number and memo columns are left-aligned, and the
            // document number column here has an empty formatter. Every header is centred. Editor,
            // styler, editable and operId are set to empty strings, not left null.
            return new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHis", field = "supcust_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHis", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHis", field = "voucher_no", title = "单号", width = 140, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHis", field = "should_amt", title = "应付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHis", field = "already_amt", title = "已付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHis", field = "already_amt2", title = "优惠金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHis", field = "no_pay_amt", title = "未付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHis", field = "acc_date", title = "结算日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHis", field = "oper_date", title = "操作日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHis", field = "pay_date", title = "付款日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHis", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" }
            };
        }
    }
}
