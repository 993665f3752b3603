/*
 * Supplies the fixed grid column layout for the deposit-order amount summary report under the flag
 * "RptOrderQueryAmountSum". RptOrderQueryAmountSum implements IColumnSettings. Its single Get
 * method builds and returns a fresh list of t_sys_grid_column_setting rows, one per report field.
 * Each row holds the data field name, a Chinese header title, a width, alignments, a formatter
 * name and display flags. No state is kept between calls, and nothing has to be called before Get.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// Compared with RptOrderQuerySum, this layout adds a pay_name column beside pay_way, leaves
	/// out the other2 receipt-number column, and titles out_date as the deposit date rather than
	/// the pickup date. The remaining fields, widths and formatters match.
	/// </summary>
	public class RptOrderQueryAmountSum : IColumnSettings
	{
		/// <summary>
		/// Get builds the list anew on every call, so a caller may sort, filter or edit the
		/// returned rows without changing what later calls return. Every row sets sortable, hidden,
		/// checkbox and isPrint to the strings "1", "0", "0" and "1". Going by those names, each
		/// column starts sortable, shown, without a checkbox and printed. The editor, styler,
		/// editable and operId values stay empty.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// Rows are written in display sequence and also carry an orderIndex. The header
			// alignment halign is centre for every column, while align follows the data. Codes and
			// names are left aligned with no formatter. The oper_date, out_date and tot_date
			// columns are centred with the date formatter at width 100. The order_amt column is
			// right aligned with the amount formatter at width 90. Other widths are 150 for
			// flow_no, 130 for memo and 80 for the rest.
			List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
			{
				new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="branch_no",title="分店编码", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="branch_name",title="分店名称", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="flow_no",title="订金单号", width = 150, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="oper_date",title="操作日期", width = 100, align="center" , halign="center",formatter="date",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="oper_id",title="收银员编码", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="oper_name",title="收银员名称", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="sale_name",title="营业员", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="cust_no",title="客户编码", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="cust_name",title="客户名称", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="cust_addr",title="客户地址", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="cust_tel",title="客户电话", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="order_amt",title="订金金额", width = 90, align="right" , halign="center",formatter="amount",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="pay_name",title="支付方式", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="pay_way",title="付款方式", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="out_date",title="订金日期", width = 100, align="center" , halign="center",formatter="date",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="is_tot",title="结算标志", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="tot_date",title="结算日期", width = 100, align="center" , halign="center",formatter="date",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryAmountSum",field="memo",title="备注", width = 130, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""}
			};
			// The flag on each row repeats the class name, so every row can be matched back to
			// this report layout by flag alone.
			return list;
		}
	}
}
