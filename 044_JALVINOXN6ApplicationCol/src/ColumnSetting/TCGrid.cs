/*
 * Supplies the twelve-column layout for the detail grid of the return-distribution sheet, tagged
 * "TCGrid". Get returns fixed entries covering product identification, batch, quantities,
 * production and expiry dates, memo and origin. The editor and editable values mark which cells
 * take input. Each call allocates a new list, and nothing persists between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// 退货配货单详情表头设置
	/// </summary>
	public class TCGrid : IColumnSettings
	{
		/// <summary>
		/// Returns a new list on every call, so changing it in a caller leaves later results
		/// untouched.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// Six entries set editable "1": item_no, item_barcode, large_qty, real_qty,
			// produce_date and valid_date. Each of them has a named editor, while the read-only
			// descriptive columns use editor "span". memo names edMemoText but leaves editable
			// empty, so editor and editable are set independently. item_barcode, the batch column,
			// takes orderIndex 2, the slot that TAGrid leaves empty. Only valid_date uses
			// formatter "outOfDate"; the quantity columns use "qty" and are right-aligned.
			// orderIndex runs 0 to 7 by list position, then 15 and 16 for the dates, then 25 for
			// memo ahead of 20 for product_area, so ordering by orderIndex would place
			// product_area before memo.
			var gridSettingArray = new List<t_sys_grid_column_setting>
			{
							new t_sys_grid_column_setting { flag = "TCGrid", field = "item_no", title = "货号", width = 105, align = "left", halign = "center", formatter = "", editor = "edItemNoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "1", operId = "" },
			                new t_sys_grid_column_setting { flag = "TCGrid", field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TCGrid", field = "item_barcode", title = "批次", width = 130, align = "left", halign = "center", formatter = "", editor = "edBarcode", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "1", operId = "" },
			                new t_sys_grid_column_setting { flag = "TCGrid", field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TCGrid", field = "unit_no", title = "单位", width = 44, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TCGrid", field = "item_size", title = "规格", width = 75, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TCGrid", field = "large_qty", title = "箱数", width = 87, align = "right", halign = "center", formatter = "qty", editor = "edLargeQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, editable = "1", operId = "" },
			                new t_sys_grid_column_setting { flag = "TCGrid", field = "real_qty", title = "数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 7, editable = "1", operId = "" },
			                new t_sys_grid_column_setting { flag = "TCGrid", field = "produce_date", title = "生产日期", width = 120, align = "left", halign = "center", formatter = "", editor = "edProduceDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 15, editable = "1", operId = "" },
			                new t_sys_grid_column_setting { flag = "TCGrid", field = "valid_date", title = "有效日期", width = 103, align = "left", halign = "center", formatter = "outOfDate", editor = "edValidDate", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, editable = "1", operId = "" },
			                new t_sys_grid_column_setting { flag = "TCGrid", field = "memo", title = "备注", width = 120, align = "left", halign = "center", formatter = "", editor = "edMemoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 25, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TCGrid", field = "product_area", title = "产地", width = 120, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" },
			};
			return gridSettingArray;
		}
	}
}
