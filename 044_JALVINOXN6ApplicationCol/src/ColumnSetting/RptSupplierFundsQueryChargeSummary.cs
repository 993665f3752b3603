/*
 * Gives the six-column layout, flagged "RptSupplierFundsQueryChargeSummary", for supplier ledger
 * charge totals: supplier code and name, charge code and name, amount payable and payment method.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    ///  供应商台帐查询 - 费用统计
    /// </summary>
    public class RptSupplierFundsQueryChargeSummary : IColumnSettings
    {
        /// <summary>
        /// orderIndex runs 0 to 5 in list order, and every column has sortable "1" and isPrint "1".
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // should_amt is the only right-aligned column and uses the amount formatter rather
            // than qty, so it is shown as money. charge_no and charge_name set checkbox to an
            // empty string, while the other entries use "0".
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryChargeSummary", field = "supcust_no", title = "供应商编码", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 0,editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryChargeSummary", field = "sup_name", title = "供应商名称", width = 150, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 1 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryChargeSummary", field = "charge_no", title = "费用代码", width = 70, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "",  orderIndex = 2 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryChargeSummary", field = "charge_name", title = "费用名称", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "",  orderIndex = 3 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryChargeSummary", field = "should_amt", title = "应付金额", width = 100, align = "right",  halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptSupplierFundsQueryChargeSummary", field = "pay_name", title = "支付方式", width = 70, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 5 ,editable = "", operId = ""}
            };
            // Each call returns a newly built list.
            return list;
        }
    }
}
