/*
 * Supplies the fixed column layout for the stock-count input grid. Get builds nine
 * t_sys_grid_column_setting entries, each tagged with flag "StockageInput", and returns them as a
 * list. Nothing is read from elsewhere and nothing is kept between calls, so this literal is the
 * whole definition.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// 库存盘点单库存输入表头设置
	/// </summary>
	public class StockageInput : IColumnSettings
	{
		/// <summary>
		/// Each call allocates a new list. A caller that reorders, removes or edits entries
		/// therefore does not change what the next call returns. No entry names an editor or sets
		/// editable.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// orderIndex runs from 0 to 8 and matches list position, so sorting by orderIndex
			// keeps the list order; for example, item_name is at position 1 with orderIndex 1.
			// Every column has hidden "0" and isPrint "1". The flags are strings, not booleans,
			// and an empty string stands where no value is given. The max_qty and min_qty columns
			// use the same left or center alignment as the text columns around them.
			var gridSettingArray = new List<t_sys_grid_column_setting>
			{
							new t_sys_grid_column_setting { flag = "StockageInput", field = "item_no", title = "货号", width = 160, align = "center", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageInput", field = "item_name", title = "品名", width = 190, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageInput", field = "item_subno", title = "商品自编码", width = 160, align = "center", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageInput", field = "max_qty", title = "库存上限", width = 190, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageInput", field = "min_qty", title = "库存下限", width = 160, align = "center", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageInput", field = "unit_no", title = "单位", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageInput", field = "item_size", title = "规格", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageInput", field = "place_no", title = "库位编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageInput", field = "place_name", title = "库位名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
			};
			return gridSettingArray;
		}
	}
}
