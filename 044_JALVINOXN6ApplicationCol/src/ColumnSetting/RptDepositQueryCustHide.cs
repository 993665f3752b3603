/*
 * Supplies the deposit summary column layout flagged RptDepositQueryCustHide through
 * IColumnSettings. It holds customer, branch and three money columns, each visible, sortable and
 * printable, with orderIndex 0 to 6 matching list order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 订金汇总查询 客户信息隐藏列
    /// </summary>
    public class RptDepositQueryCustHide : IColumnSettings
    {
        /// <summary>
        /// Builds a new seven-entry list on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The three money columns sale_amt, pay_amt and remain_amt are right-aligned and use
            // the amount formatter, while the customer and branch columns are left-aligned with no
            // formatter. remain_amt is 150 wide against 102 for the other two amounts. Customer
            // columns come first here, whereas the deposit detail layout puts branch first.
            // editable and operId are empty strings on every entry.
            List<t_sys_grid_column_setting> l = new List<t_sys_grid_column_setting> { 
				new t_sys_grid_column_setting { flag = "RptDepositQueryCustHide", field = "temp_cust_no", title = "客户编码", width = 78, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositQueryCustHide", field = "cust_name", title = "客户名称", width = 105, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositQueryCustHide", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositQueryCustHide", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositQueryCustHide", field = "sale_amt", title = "总金额", width = 102, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositQueryCustHide", field = "pay_amt", title = "已使用金额", width = 102, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositQueryCustHide", field = "remain_amt", title = "剩余金额", width = 150, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,editable="",operId=""}
            };
            return l;
        }
    }
}
