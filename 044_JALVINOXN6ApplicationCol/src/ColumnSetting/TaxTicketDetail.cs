/*
 * Defines the nine-column layout for the tax-receipt detail grid tagged "TaxTicketDetail". The
 * columns are branch number and name, issuer, sales receipt number, sales amount, tax ticket
 * number, customer number, customer information and memo. Get builds the entries again on each
 * call and holds no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// 税控小票表头
	/// </summary>
	public class TaxTicketDetail : IColumnSettings
	{
		/// <summary>
		/// Takes no input and returns a new list, so the result depends only on the literal below.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// Unlike the stock and price-adjustment layouts, these entries write sortable and
			// checkbox as "0" rather than leaving them empty. Any check on these flags has to
			// treat "0" and an empty string as separate values. orderIndex runs 0 to 8 in list
			// order. sale_amount is the only right-aligned column, and unlike the qty columns
			// elsewhere it names no formatter.
			var gridSettingArray = new List<t_sys_grid_column_setting>
			{
							new t_sys_grid_column_setting { flag = "TaxTicketDetail", field = "branch_no", title = "分店编号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TaxTicketDetail", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TaxTicketDetail", field = "payer", title = "开票人", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TaxTicketDetail", field = "sale_flow_no", title = "销售小票编号", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TaxTicketDetail", field = "sale_amount", title = "销售金额", width = 130, align = "right", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TaxTicketDetail", field = "ticketNo", title = "税票号", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TaxTicketDetail", field = "cardId", title = "客户号", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TaxTicketDetail", field = "cardFullName", title = "客户信息", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "TaxTicketDetail", field = "memo", title = "备注", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
			};
			return gridSettingArray;
		}
	}
}
