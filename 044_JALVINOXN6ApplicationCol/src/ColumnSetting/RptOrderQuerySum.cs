/*
 * Supplies the grid column layout for the deposit-order summary report under the flag
 * "RptOrderQuerySum". RptOrderQuerySum implements IColumnSettings, and its Get method creates and
 * returns a new list of t_sys_grid_column_setting rows. The rows cover branch, deposit slip
 * number, operation date, cashier, salesperson, customer, deposit amount, payment way, pickup and
 * settlement dates, receipt number and memo. The class keeps no fields, so Get can be called any
 * number of times in any order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// Compared with RptOrderQueryDetail, this layout keeps the same twelve leading columns and the
	/// trailing out_date, is_tot, tot_date, other2 and memo columns. It replaces all the item
	/// columns with a single pay_way column.
	/// </summary>
	public class RptOrderQuerySum : IColumnSettings
	{
		/// <summary>
		/// Each call allocates a new list, so callers may change the result freely. All rows share
		/// the same flags: sortable "1", hidden "0", checkbox "0" and isPrint "1". All rows also
		/// have halign centred and editor, styler, editable and operId empty.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// Alignment and formatter follow the kind of value. The oper_date, out_date and
			// tot_date columns are centred with the date formatter at width 100. The order_amt
			// column is right aligned with the amount formatter at width 90. Text columns are left
			// aligned with no formatter, mostly at width 80, except flow_no and other2 at 150 and
			// memo at 130.
			List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
			{
				new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="branch_no",title="分店编码", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="branch_name",title="分店名称", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="flow_no",title="订金单号", width = 150, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="oper_date",title="操作日期", width = 100, align="center" , halign="center",formatter="date",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="oper_id",title="收银员编码", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="oper_name",title="收银员名称", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="sale_name",title="营业员", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="cust_no",title="客户编码", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="cust_name",title="客户名称", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="cust_addr",title="客户地址", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="cust_tel",title="客户电话", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="order_amt",title="订金金额", width = 90, align="right" , halign="center",formatter="amount",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="pay_way",title="付款方式", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="out_date",title="提货日期", width = 100, align="center" , halign="center",formatter="date",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="is_tot",title="结算标志", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="tot_date",title="结算日期", width = 100, align="center" , halign="center",formatter="date",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="other2",title="小票单号", width = 150, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQuerySum",field="memo",title="备注", width = 130, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""}

			};
			// The returned rows stay in the order they are written above. The field other2 carries
			// the receipt-number title, and out_date is titled as the pickup date, as in the
			// detail layout.
			return list;
		}
	}
}
