/*
 * Supplies the default columns for an item-class list: class code, class name, commission rate and
 * gross-margin rate. Get builds them as four new records per call.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	public class ItemClass : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// Every entry shares orderIndex 0 and leaves sortable, checkbox, formatter and editor
			// empty. The list's written order, widths and alignment are what set the columns
			// apart.
			var items = new List<t_sys_grid_column_setting>() {
				new t_sys_grid_column_setting(){
					// The code, commission-rate and margin columns are centred and the name is
					// left-aligned. Widths are 160 for the code, 190 for the name and 120 for each
					// rate.
					flag = "ItemClass",
					field = "item_clsno",
					title = "编码",
					width = 160,
					align = "center",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 0,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "ItemClass",
					field = "item_clsname",
					title = "名称",
					width = 190,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 0,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "ItemClass",
					field = "comp_rate",
					title = "提成比例",
					width = 120,
					align = "center",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 0,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "ItemClass",
					field = "profit_rate",
					title = "毛利率",
					width = 120,
					align = "center",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 0,
					editable = "",
					operId = ""
				}
			};

			return items;
		}
	}
}
