/*
 * Supplies the default columns for an item-brand list: brand code, brand name and commission rate.
 * Each Get call builds them as three new records.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	public class ItemBrand : IColumnSettings
	{
		/// <summary>
		/// All three entries hold orderIndex 0, so only their written order in the list separates
		/// them.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			var items = new List<t_sys_grid_column_setting>() {
				new t_sys_grid_column_setting(){
					// Only the code column is centred; the name and rate columns are left-aligned.
					// No entry sets a formatter, editor, sortable or checkbox value.
					flag = "ItemBrand",
					field = "item_brand",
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
					flag = "ItemBrand",
					field = "item_brandname",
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
					flag = "ItemBrand",
					field = "comp_rate",
					title = "提成比例",
					width = 120,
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
