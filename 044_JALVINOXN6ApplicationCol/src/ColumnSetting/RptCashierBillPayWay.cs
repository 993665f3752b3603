/*
 * Defines the grid columns for a cashier takings report broken down by region, branch, cashier,
 * sale mode and payment method. Get returns twelve column records in display order, running from
 * the identifying text columns to the amount columns for paid amount, RMB equivalent, sales and
 * refunds. Every record carries the flag "RptCashierBillPayWay", which matches the class name.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptCashierBillPayWay : IColumnSettings
    {
        /// <summary>
        /// Returns a newly built list each time. Nothing is cached or shared between calls, so
        /// callers may modify the result freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only the two region columns, branch_clsno and branch_clsname, have sortable set to
            // "0"; the other ten are "1". Text columns are left-aligned at width 80, except
            // sell_way and pay_name at 150. The four money columns are right-aligned at width 90
            // with the "amount" formatter. orderIndex counts 0 to 11 in list order, so sorting by
            // it leaves the order unchanged.
            var columns = new List<t_sys_grid_column_setting>() {
                new t_sys_grid_column_setting(){ flag="RptCashierBillPayWay", field="branch_clsno", title="区域编码", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=0,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillPayWay", field="branch_clsname", title="区域名称", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=1,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillPayWay", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=2,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillPayWay", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=3,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillPayWay", field="oper_id", title="收银员编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=4,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillPayWay", field="oper_name", title="收银员名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=5,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillPayWay", field="sell_way", title="销售方式", width=150, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=6,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillPayWay", field="pay_name", title="收款方式", width=150, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=7,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillPayWay", field="real_amt", title="金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=8,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillPayWay", field="rmb_amt", title="折合人民币", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=9,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillPayWay", field="sale_amt", title="销售额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=10,editable="",  operId=""},
                new t_sys_grid_column_setting(){ flag="RptCashierBillPayWay", field="ret_amt", title="退款额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=11,editable="",  operId=""},

            };
            // All twelve rows have hidden "0" and isPrint "1", so each column is both shown and
            // printed.
            return columns;
        }
    }
}
