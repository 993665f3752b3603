/*
 * Supplies two default columns, item number and item name, for a detail grid of item business
 * settings. Each Get call builds both records anew.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	public class ItemBuinessSettingDetialGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			var items = new List<t_sys_grid_column_setting>() {
				new t_sys_grid_column_setting(){
					// The item number uses the editor editorFee and isPrint "9", while the name
					// uses span and isPrint "0". Both have sortable "0" and hidden "0".
					flag = "ItemBuinessSettingDetialGrid",
					field = "item_no",
					title = "货号",
					width = 139,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "editorFee",
					sortable = "0",
					hidden = "0",
					checkbox = "",
					isPrint = "9",
					styler = "",
					orderIndex = 0,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "ItemBuinessSettingDetialGrid",
					field = "item_name",
					title = "商品名称",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "span",
					sortable = "0",
					hidden = "0",
					checkbox = "",
					isPrint = "0",
					styler = "",
					orderIndex = 1,
					editable = "",
					operId = ""
				}
			};

			return items;
		}
	}
}
