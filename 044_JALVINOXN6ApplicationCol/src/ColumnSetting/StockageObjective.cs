/*
 * Defines the column layout for the product-information grid tagged "StockageObjective". Get
 * returns six fixed entries: item number, name, sub-number, upper and lower stock limits, and
 * category. No state is kept, and each call builds its list from the literal below.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// 商品资料表头设置
	/// </summary>
	public class StockageObjective : IColumnSettings
	{
		/// <summary>
		/// Returns a new list on every call, so callers may change it without affecting later
		/// results.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// Every entry has orderIndex 0, so orderIndex gives these columns no rank against each
			// other; only their position in this list tells them apart. The two stock-limit
			// columns are right-aligned and the text columns are left-aligned, and all headers are
			// centered.
			var gridSettingArray = new List<t_sys_grid_column_setting>
			{
							new t_sys_grid_column_setting { flag = "StockageObjective", field = "item_no", title = "货号", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageObjective", field = "item_name", title = "品名", width = 190, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageObjective", field = "item_subno", title = "商品自编码", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageObjective", field = "max_qty", title = "库存上限", width = 190, align = "right", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageObjective", field = "min_qty", title = "库存下限", width = 160, align = "right", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "StockageObjective", field = "item_clsName", title = "类别", width = 190, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			};
			return gridSettingArray;
		}

	}
}
