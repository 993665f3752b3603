/*
 * Supplies the default columns for an item-composition list: item number, name, own code, mnemonic
 * code, item type and class name. Get builds six new records per call and keeps no state between
 * calls.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// Implements IColumnSettings with a Get method that takes no arguments and uses no fields.
	/// </summary>
	public class ItemCompose : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// All six entries share orderIndex 0 and leave formatter, editor, sortable and
			// checkbox empty. Each entry has hidden "0" and isPrint "1".
			var items = new List<t_sys_grid_column_setting>() {
				new t_sys_grid_column_setting(){
					// Widths alternate between two values. The centred columns (number, own code
					// and item type, the last bound to combine_sta) are 160 wide. The left-aligned
					// columns (name, mnemonic code and class name) are 190 wide.
					flag = "ItemCompose",
					field = "item_no",
					title = "货号",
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
					flag = "ItemCompose",
					field = "item_name",
					title = "品名",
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
					flag = "ItemCompose",
					field = "item_subno",
					title = "自编码",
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
					flag = "ItemCompose",
					field = "item_rem",
					title = "助记码",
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
					flag = "ItemCompose",
					field = "combine_sta",
					title = "商品类型",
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
					flag = "ItemCompose",
					field = "item_clsname",
					title = "类别名称",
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
				}
			};

			return items;
		}
	}
}
