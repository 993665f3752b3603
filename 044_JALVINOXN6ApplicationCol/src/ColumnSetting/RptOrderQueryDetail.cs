/*
 * Supplies the grid column layout for the deposit-order detail report under the flag
 * "RptOrderQueryDetail". RptOrderQueryDetail implements IColumnSettings through a single Get
 * method that returns a newly built list of t_sys_grid_column_setting entries. The first twelve
 * entries, from branch_no to order_amt, repeat the leading columns of the two summary layouts. The
 * entries after them add item fields: item number, name, sub-number, unit, category, brand,
 * quantity, price and sale amount. These are followed by the pickup date, settlement flag and
 * date, receipt number and memo. Nothing is cached or shared between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Domain;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// Of the three order query layouts, this is the only one with item-level columns and the only
	/// one that uses the qty and price formatters. It has no pay_way or pay_name column.
	/// </summary>
	public class RptOrderQueryDetail : IColumnSettings
	{
		/// <summary>
		/// Get returns a fresh list on each call, so changes a caller makes to the rows or to the
		/// list itself do not carry into later calls. As in the other layouts, every entry sets
		/// sortable, hidden, checkbox and isPrint to the strings "1", "0", "0" and "1". Every entry
		/// has halign centred, and editor, styler, editable and operId empty.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// Numeric columns are right aligned at width 90, each with a named formatter chosen by
			// the kind of value. The sale_qty column uses qty, sale_price uses price, and both
			// order_amt and sale_money use amount. The date columns oper_date, out_date and
			// tot_date are centred, use the date formatter and are 100 wide. Longer text gets more
			// room: flow_no and other2 are 150, item_name and memo 130, item_no and item_subno
			// 110, unit_no 60, and the other text columns 80.
			List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
			{
				new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="branch_no",title="分店编码", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
				new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="branch_name",title="分店名称", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
				new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="flow_no",title="订金单号", width = 150, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="oper_date",title="操作日期", width = 100, align="center" , halign="center",formatter="date",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="oper_id",title="收银员编码", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="oper_name",title="收银员名称", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="sale_name",title="营业员", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="cust_no",title="客户编码", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="cust_name",title="客户名称", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="cust_addr",title="客户地址", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="cust_tel",title="客户电话", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="order_amt",title="订金金额", width = 90, align="right" , halign="center",formatter="amount",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="item_no",title="货号", width = 110, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="item_name",title="品名", width = 130, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="item_subno",title="自编码", width = 110, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="unit_no",title="单位", width = 60, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="item_clsno",title="类别编码", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="item_clsname",title="类别名称", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="item_brand",title="品牌编码", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="item_brandname",title="品牌名称", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="sale_qty",title="数量", width = 90, align="right" , halign="center",formatter="qty",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="sale_price",title="销售价", width = 90, align="right" , halign="center",formatter="price",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="sale_money",title="销售金额", width = 90, align="right" , halign="center",formatter="amount",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="out_date",title="提货日期", width = 100, align="center" , halign="center",formatter="date",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=22,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="is_tot",title="结算标志", width = 80, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=23,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="tot_date",title="结算日期", width = 100, align="center" , halign="center",formatter="date",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=24,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="other2",title="小票单号", width = 150, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=25,editable="",operId=""},
                new t_sys_grid_column_setting { flag="RptOrderQueryDetail",field="memo",title="备注", width = 130, align="left" , halign="center",formatter="",editor="" , sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=26,editable="",operId=""}

			};
			// Here out_date carries the pickup-date title, matching RptOrderQuerySum, while
			// RptOrderQueryAmountSum titles the same field as the deposit date. The field other2
			// carries the receipt-number title and sits just before memo.
			return list;
		}
	}
}
