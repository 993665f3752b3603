/*
 * Defines the default six-column layout tagged "RptSupplierFundsQueryPrepaidAccountsSummaryGroup".
 * It extends the prepaid summary columns with a store code and a store name, and it returns them
 * through the stateless Get method of IColumnSettings.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// The flag on each record is this class name verbatim, so a rename must be made in both
    /// places.
    /// </summary>
    public class RptSupplierFundsQueryPrepaidAccountsSummaryGroup : IColumnSettings
    {
        /// <summary>
        /// Returns new records on every call. The orderIndex values run from 0 to 5 with no gaps
        /// and in list order: supplier code and name, store code and name, then paid amount and
        /// discount.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every column here sets sortable to "0", unlike the summary layout without store
            // columns, where each is "1". The branch_no and branch_name fields are titled as store
            // code and store name, with widths 90 and 120 to match the supplier columns. The two
            // amount columns are right-aligned with formatter "amount".
            return new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsSummaryGroup", field = "sup_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsSummaryGroup", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsSummaryGroup", field = "branch_no", title = "门店编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsSummaryGroup", field = "branch_name", title = "门店名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsSummaryGroup", field = "sheet_amt_native", title = "已付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsSummaryGroup", field = "other_amt", title = "优惠金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" }
            };
        }
    }
}
