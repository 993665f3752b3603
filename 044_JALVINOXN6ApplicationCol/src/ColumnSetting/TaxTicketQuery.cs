/*
 * Provides the four-column layout for the tax-receipt summary query grid tagged "TaxTicketQuery":
 * branch number and name, plus the sales receipt count and the issued ticket count. Get returns a
 * newly built list on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// 税控小票查询
	/// </summary>
	public class TaxTicketQuery : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// Only the two count columns, sheetCount and ticketCount, set sortable "1" and right
			// alignment; the branch columns keep sortable "0". orderIndex runs 0 to 3 in list
			// order, and checkbox is "0" in all four entries.
			var gridSettingArray = new List<t_sys_grid_column_setting>
			{
							new t_sys_grid_column_setting { flag = "TaxTicketQuery", field = "branch_no", title = "分店编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TaxTicketQuery", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TaxTicketQuery", field = "sheetCount", title = "销售小票数量", width = 80, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TaxTicketQuery", field = "ticketCount", title = "开票数量", width = 120, align = "right", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
			};
			return gridSettingArray;
		}
	}
}
