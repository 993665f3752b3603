/*
 * Supplies the default ten-column layout tagged "RptSupplierFundsQueryPrepaidAccountsDetail" as
 * t_sys_grid_column_setting records returned by Get, the only member. The data field names differ
 * from the other supplier funds layouts: sup_no and sheet_no take the place of supcust_no and
 * voucher_no. Columns for the reviewer, branch code and branch name are added. The rows these
 * columns bind to must carry these exact field names.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using JALVINO.XN6.Entity;
    using System.Collections.Generic;

    /// <summary>
    /// Every record's flag repeats this class name exactly, so the two must be changed together.
    /// </summary>
    public class RptSupplierFundsQueryPrepaidAccountsDetail : IColumnSettings
    {
        /// <summary>
        /// Each call returns a newly built list. Unlike the other supplier funds layouts, its
        /// orderIndex values run without gaps from 0 to 9 in list order, so here a column's index
        /// and its position in the list agree.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sheet_amt_native is titled as the amount actually paid and other_amt as the
            // discount; both are right-aligned with formatter "amount". work_date is titled as the
            // review date and uses "date", and sheet_no uses "sheetNo". The reviewer and branch
            // columns are left-aligned with no formatter and widths of 109, 109 and 106.
            return new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsDetail", field = "sup_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsDetail", field = "sup_name", title = "供应商名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsDetail", field = "sheet_no", title = "单号", width = 140, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsDetail", field = "confirm_man", title = "审核人", width = 109, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsDetail", field = "branch_no", title = "分店编码", width = 109, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsDetail", field = "branch_name", title = "分店名称", width = 106, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsDetail", field = "sheet_amt_native", title = "实付金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsDetail", field = "other_amt", title = "优惠金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsDetail", field = "work_date", title = "审核日期", width = 80, align = "right", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryPrepaidAccountsDetail", field = "memo", title = "备注", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" }
            };
        }
    }
}
