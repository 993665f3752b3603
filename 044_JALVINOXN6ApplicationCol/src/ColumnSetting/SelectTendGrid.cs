/*
 * Supplies five fixed column settings flagged SelectTendGrid, for item_no, item_name, sale_price,
 * old_qty and old_amt. Get reads no state and builds a new list on each call. Three rows carry
 * editable="1": item_no, sale_price and old_qty.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	public class SelectTendGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// item_no and sale_price pair editable="1" with the span editor. Among the editable
			// rows, only old_qty names a specific editor, edRealQtyt. old_amt names edSheetAmt but
			// leaves editable empty. orderIndex goes 0, 1, 2, 3, 5, leaving 4 unused, and
			// sale_price is the one row with sortable "0".
			List<t_sys_grid_column_setting> p_List = new List<t_sys_grid_column_setting>
			{
				new t_sys_grid_column_setting()
				{flag="SelectTendGrid",field="item_no",title="消费项目编号",width=105,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelectTendGrid",field="item_name",title="消费项目名称",width=196,align="left",halign="center",formatter="",editor="span",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelectTendGrid",field="sale_price",title="消费价格",width=120,align="right",halign="center",formatter="price",editor="span",sortable="0",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelectTendGrid",field="old_qty",title="剩余数量",width=79,align="right",halign="center",formatter="qty",editor="edRealQtyt",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="1",operId=""},
				new t_sys_grid_column_setting()
				{flag="SelectTendGrid",field="old_amt",title="剩余金额",width=79,align="right",halign="center",formatter="amount",editor="edSheetAmt",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""}
			};
			return p_List;
		}
	}
}
