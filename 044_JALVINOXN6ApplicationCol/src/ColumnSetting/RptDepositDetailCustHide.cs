/*
 * Supplies the column layout for the deposit detail report variant flagged
 * RptDepositDetailCustHide, through IColumnSettings. Get returns seventeen column definitions
 * covering branch, deposit number, payment method, customer contact details, operator, settlement
 * number, amount, settler and dates. Every column is visible, sortable and printable, left-aligned
 * with a centered header, and each call builds a new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 订金明细查询 客户信息隐藏列
    /// </summary>
    public class RptDepositDetailCustHide : IColumnSettings
    {
        /// <summary>
        /// Get takes no input and never yields an empty list. The caller receives seventeen entries
        /// in the order written below.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is 0 for branch_no, 1 for branch_name and 2 for every column from flow_no
            // onward, so fifteen columns share one index. Sorting by orderIndex therefore does not
            // fix their relative order; only their position in this list does. oper_date and
            // pay_date use the datetime formatter and pay_amt uses the amount formatter. pay_amt
            // stays left-aligned, unlike the right-aligned amount columns in the deposit summary
            // layout. Every entry sets editable and operId explicitly to empty strings, so no
            // entity defaults apply to them.
            List<t_sys_grid_column_setting> l = new List<t_sys_grid_column_setting> { 
                new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "flow_no", title = "订金单号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "pay_name", title = "付款方式", width = 76, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "temp_cust_no", title = "客户编码", width = 78, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "cust_name", title = "客户名称", width = 105, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "cust_man", title = "联系人", width = 88, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "oper_id", title = "操作员", width = 81, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "oper_date", title = "销售时间", width = 150, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "pay_no", title = "结算单号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "pay_amt", title = "结算金额", width = 90, align = "left", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "pay_oper", title = "结算人员", width = 82, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "pay_date", title = "结算日期", width = 150, align = "left", halign = "center", formatter = "datetime", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "cust_tel", title = "客户电话", width = 105, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "cust_addr", title = "客户地址", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "cust_other1", title = "客户备注1", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptDepositDetailCustHide", field = "cust_other2", title = "客户备注2", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""}
            };
            // Every entry, including cust_tel, cust_addr, cust_other1 and cust_other2, has hidden
            // = "0", so this list itself marks no customer column as hidden. The list is returned
            // exactly as built, with no filtering by flag or operator.
            return l;
        }
    }
}
