/*
 * Supplies a fixed list of ten column settings flagged SOItemExGrid, covering item identity,
 * so_qty, so_amt, avg_price, unit_no, item_size, item_rem and build_date. Get takes no input,
 * reads no shared state and returns newly built objects on each call. Every row has hidden "0",
 * isPrint "1" and an empty editor.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	public class SOItemExGrid : IColumnSettings
	{
		/// <summary>
		/// so_qty, so_amt and avg_price are the only rows with editable="1". Like every other row
		/// here, they leave editor empty, so the two settings are not paired the way they are in
		/// SOGrid.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// sortable is "1" on every row except build_date, which uses "0" together with the
			// datetime formatter and center alignment. orderIndex runs 0 to 5 and then jumps to 8,
			// leaving 6 and 7 unused. item_subno comes before item_name here, the reverse of the
			// SOGrid order.
			List<t_sys_grid_column_setting> p_List = new List<t_sys_grid_column_setting>
			{
				new t_sys_grid_column_setting()
				{flag="SOItemExGrid",field="item_no",title="货号",width=105,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOItemExGrid",field="item_subno",title="自编码",width=103,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOItemExGrid",field="item_name",title="品名",width=196,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOItemExGrid",field="so_qty",title="数量",width=79,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOItemExGrid",field="so_amt",title="金额",width=79,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOItemExGrid",field="avg_price",title="最后售价",width=80,align="right",halign="center",formatter="price",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOItemExGrid",field="unit_no",title="单位",width=44,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOItemExGrid",field="item_size",title="规格",width=75,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOItemExGrid",field="item_rem",title="助记码",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SOItemExGrid",field="build_date",title="建档时间",width=130,align="center",halign="center",formatter="datetime",editor="",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""}

			};
			return p_List;
		}
	}
}
