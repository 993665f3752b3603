/*
 * Gives the default four-column layout tagged "RptSupplierFundsQueryPrepaidAccountsSummary":
 * supplier code and name, paid amount and discount amount. Get, the only member, returns it as new
 * t_sys_grid_column_setting records.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    public class RptSupplierFundsQueryPrepaidAccountsSummary : IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call. The orderIndex values are 0, 1, 5 and 6, so the two
        /// amount columns sort after the supplier columns even though 2 to 4 are unused.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sheet_amt_native is titled as the amount paid here, and other_amt as the discount.
            // Both are right-aligned with formatter "amount", and all four columns are sortable
            // and printable.
            return new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsSummary", field = "sup_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsSummary", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsSummary", field = "sheet_amt_native", title = "已付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsSummary", field = "other_amt", title = "优惠金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" }
            };
        }
    }
}
