/*
 * Defines the eight-column layout for the list grid of price-adjustment sheets, tagged
 * "TAQueryGrid". Get returns fixed entries with no editors. Several columns name formatters for
 * sheet number, approval state, order status and date, and the leading columns are marked
 * sortable. Each call builds a new list, so no state is shared.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// 调价单表头设置
	/// </summary>
	public class TAQueryGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// sortable is "1" only for the first four entries, sheet_no, approved, order_status
			// and branch_name, and is empty for the rest. orderIndex rises with list position but
			// skips values: 0, 1, 2, then 5, then 8 through 11. The indexes therefore follow the
			// list order even though they are not contiguous. Widths range from 58 for
			// order_status to 172 for memo.
			var gridSettingArray = new List<t_sys_grid_column_setting>
			{
							new t_sys_grid_column_setting { flag = "TAQueryGrid", field = "sheet_no", title = "单号", width = 139, align = "left", halign = "center", formatter = "sheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAQueryGrid", field = "approved", title = "审核状态", width = 68, align = "center", halign = "center", formatter = "approved", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAQueryGrid", field = "order_status", title = "单据状态", width = 58, align = "left", halign = "center", formatter = "orderStatus", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAQueryGrid", field = "branch_name", title = "申请分店", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAQueryGrid", field = "oper_name", title = "操作员", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAQueryGrid", field = "oper_date", title = "操作日期", width = 110, align = "left", halign = "center", formatter = "date", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAQueryGrid", field = "confirm_manName", title = "审核人", width = 64, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TAQueryGrid", field = "memo", title = "备注", width = 172, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
			};
			// The caller receives a newly built list and can change it without affecting the next
			// call.
			return gridSettingArray;
		}
	}
}
