/*
 * Supplies the default columns for a grid of charge lines: charge code, charge name, charge amount
 * and remark. Each column is 120 wide with a centred header, and Get returns a freshly built list
 * of four records per call.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	public class HBGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// Sortable is "0" and checkbox is empty on every entry, and orderIndex runs 0 to 3 in
			// the written order.
			var items = new List<t_sys_grid_column_setting>() {
				new t_sys_grid_column_setting(){
					// Only the amount and remark columns name an editor (edSheetAmt and
					// edMemoText). The amount column is also the only one that is right-aligned
					// and formatted with amount. The code and name columns have neither a
					// formatter nor an editor.
					flag = "HBGrid",
					field = "charge_no",
					title = "费用代码",
					width = 120,
					align = "center",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 0,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "HBGrid",
					field = "charge_name",
					title = "费用名称",
					width = 120,
					align = "center",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 1,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "HBGrid",
					field = "sub_amt",
					title = "费用金额",
					width = 120,
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "edSheetAmt",
					sortable = "0",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 2,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "HBGrid",
					field = "remark",
					title = "备注",
					width = 120,
					align = "center",
					halign = "center",
					formatter = "",
					editor = "edMemoText",
					sortable = "0",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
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
