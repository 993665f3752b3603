/*
 * Defines the grid columns for a cashier takings summary grouped by region, branch, cashier, sale
 * mode and payment method. Get returns twelve column records, from the region and branch
 * identifiers through the cashier and payment descriptors to four money columns: amount, RMB
 * equivalent, sales and refunds. Each record is tagged with the flag "RptCashierBillSaleManSum".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings. Its field names, titles, widths and order match
    /// RptCashierBillPayWay column for column.
    /// </summary>
    public class RptCashierBillSaleManSum : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new list on every call, so one caller's changes to the rows never
        /// reach another caller.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Unlike RptCashierBillPayWay, every column here has sortable "0", including the
            // branch, cashier and amount columns. orderIndex runs 0 to 11 in list order. Text
            // columns are left-aligned at width 80, with sell_way and pay_name widened to 150. The
            // four money columns are right-aligned at 90 and use the "amount" formatter.
            var columns = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){ flag="RptCashierBillSaleManSum", field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=0,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillSaleManSum", field="branch_clsname", title="区域名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=1,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillSaleManSum", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=2,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillSaleManSum", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=3,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillSaleManSum", field="oper_id", title="收银员编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=4,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillSaleManSum", field="oper_name", title="收银员名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=5,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillSaleManSum", field="sell_way", title="销售方式", width=150, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=6,editable="", operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillSaleManSum", field="pay_name", title="收款方式", width=150, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=7,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillSaleManSum", field="real_amt", title="金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=8,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillSaleManSum", field="rmb_amt", title="折合人民币", width=90, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=9,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillSaleManSum", field="sale_amt", title="销售额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=10,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillSaleManSum", field="ret_amt", title="退款额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=11,editable="",  operId=""},

            };
            // Every row has hidden "0" and isPrint "1", so all twelve columns are displayed and
            // printed.
            return columns;
        }
    }
}
