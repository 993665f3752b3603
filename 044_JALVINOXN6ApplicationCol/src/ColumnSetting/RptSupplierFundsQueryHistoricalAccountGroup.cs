/*
 * Builds the default grid layout tagged "RptSupplierFundsQueryHistoricalAccountGroup" as eleven
 * t_sys_grid_column_setting records, returned by the stateless Get method that IColumnSettings
 * requires. The field names, titles, widths, formatters, switches and orderIndex values are the
 * same as in RptSupplierFundsQueryHistoricalAccount; only the flag differs. A layout change meant
 * for both grids therefore has to be made in both classes.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// The flag string on each record equals this class name and must be kept the same as it if
    /// either is renamed.
    /// </summary>
    public class RptSupplierFundsQueryHistoricalAccountGroup : IColumnSettings
    {
        /// <summary>
        /// Returns a fresh list on every call, so changes made by one caller never reach another.
        /// The order is supplier code and name first, then the document number, then the amounts,
        /// dates and memo. That order matches the ascending orderIndex values 0, 1 and 4 to 12,
        /// with no record at 2 or 3.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Text columns are left-aligned and numeric or date columns are right-aligned, while
            // every header is centred. The voucher_no column is formatted with "sheetNo", the four
            // money columns with "amount" and the three date columns with "date". The empty
            // editor, styler, editable and operId strings mean that no record sets any of those
            // options.
            return new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccountGroup", field = "supcust_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccountGroup", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccountGroup", field = "voucher_no", title = "单号", width = 140, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccountGroup", field = "should_amt", title = "应付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccountGroup", field = "already_amt", title = "已付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccountGroup", field = "already_amt2", title = "优惠金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccountGroup", field = "no_pay_amt", title = "未付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccountGroup", field = "acc_date", title = "结算日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccountGroup", field = "oper_date", title = "操作日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccountGroup", field = "pay_date", title = "付款日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryHistoricalAccountGroup", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" }
            };
        }
    }
}
