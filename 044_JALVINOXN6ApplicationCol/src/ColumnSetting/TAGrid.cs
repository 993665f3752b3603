/*
 * Supplies the column layout for the detail grid of the price-adjustment sheet, tagged "TAGrid",
 * as nine fixed entries returned by Get. The editor and editable values mark which cells accept
 * input. The orderIndex values do not follow the list order. No state is held, and each call
 * rebuilds the list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// 调价单详情表头设置
	/// </summary>
	public class TAGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// Only item_no, large_qty and real_qty set editable "1", and each has its own named
			// editor; the read-only descriptive columns use editor "span". memo names the editor
			// edMemoText but leaves editable empty, so the two values are set independently and
			// both need checking when a column changes. orderIndex skips 2 and jumps to 20 and 25.
			// memo (25) comes before product_area (20) in the list, so ordering by orderIndex
			// would put product_area first. Both quantity columns use formatter "qty" and right
			// alignment.
			var gridSettingArray = new List<t_sys_grid_column_setting>
			{
							new t_sys_grid_column_setting { flag = "TAGrid", field = "item_no", title = "货号", width = 105, align = "left", halign = "center", formatter = "", editor = "edItemNoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "1", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAGrid", field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAGrid", field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAGrid", field = "unit_no", title = "单位", width = 44, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAGrid", field = "item_size", title = "规格", width = 75, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAGrid", field = "large_qty", title = "箱数", width = 87, align = "right", halign = "center", formatter = "qty", editor = "edLargeQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "1", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAGrid", field = "real_qty", title = "数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "1", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAGrid", field = "memo", title = "备注", width = 120, align = "left", halign = "center", formatter = "", editor = "edMemoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAGrid", field = "product_area", title = "产地", width = 120, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" },
			};
			return gridSettingArray;
		}
	}
}
