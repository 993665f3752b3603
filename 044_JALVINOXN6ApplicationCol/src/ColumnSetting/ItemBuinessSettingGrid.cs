/*
 * Supplies four default columns for a grid of item business settings: an id, the setting code, the
 * setting name and the creation time. They are rebuilt on each Get call.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	public class ItemBuinessSettingGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// The name and creation-time entries omit editor in their initializers, so editor
			// keeps whatever default t_sys_grid_column_setting gives it. The setting name is the
			// only entry with editable "1".
			var items = new List<t_sys_grid_column_setting>() {
				new t_sys_grid_column_setting(){
					// The id column is the only entry with hidden "1" and with isPrint "9"; the
					// other three use isPrint "0". The setting code is formatted by setting_no and
					// the creation time by date.
					flag = "ItemBuinessSettingGrid",
					field = "pro_id",
					title = "id",
					width = 139,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "editorFee",
					sortable = "0",
					hidden = "1",
					checkbox = "",
					isPrint = "9",
					styler = "",
					orderIndex = 0,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "ItemBuinessSettingGrid",
					field = "setting_no",
					title = "参数编码",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "setting_no",
					editor = "span",
					sortable = "0",
					hidden = "0",
					checkbox = "",
					isPrint = "0",
					styler = "",
					orderIndex = 1,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "ItemBuinessSettingGrid",
					field = "setting_name",
					title = "参数名称",
					width = 120,
					align = "center",
					halign = "center",
					formatter = "",
					sortable = "0",
					hidden = "0",
					checkbox = "",
					isPrint = "0",
					styler = "",
					orderIndex = 2,
					editable = "1",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "ItemBuinessSettingGrid",
					field = "creationtime",
					title = "创建时间",
					width = 172,
					align = "left",
					halign = "center",
					formatter = "date",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "0",
					styler = "",
					orderIndex = 3,
					editable = "",
					operId = ""
				}
			};

			return items;
		}
	}
}
