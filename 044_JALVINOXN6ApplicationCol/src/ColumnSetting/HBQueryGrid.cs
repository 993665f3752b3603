/*
 * Supplies the default columns for a query grid of documents: document number, approval status,
 * document amount, branch, operator, operation date, approver and remark. Get builds eight new
 * records per call, and none of them has an editor or an editable value. Every entry has hidden
 * "0" and isPrint "1".
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	public class HBQueryGrid : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// orderIndex values are 0 to 3 and then 5 to 8, in the same ascending order as the
			// list is written. No entry holds 4.
			var items = new List<t_sys_grid_column_setting>() {
				new t_sys_grid_column_setting(){
					flag = "HBQueryGrid",
					field = "sheet_no",
					title = "单号",
					width = 139,
					align = "left",
					halign = "center",
					formatter = "sheetNo",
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
					flag = "HBQueryGrid",
					field = "approved",
					title = "审核状态",
					width = 68,
					align = "center",
					halign = "center",
					formatter = "approved",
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
					flag = "HBQueryGrid",
					field = "sheet_amt",
					title = "单据金额",
					width = 118,
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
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
					flag = "HBQueryGrid",
					field = "sup_name",
					title = "分店",
					width = 176,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 3,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "HBQueryGrid",
					field = "oper_name",
					title = "操作员",
					width = 58,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 5,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "HBQueryGrid",
					field = "oper_date",
					title = "操作日期",
					width = 107,
					align = "center",
					halign = "center",
					formatter = "date",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 6,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "HBQueryGrid",
					field = "confirm_manName",
					title = "审核人",
					width = 64,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 7,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "HBQueryGrid",
					field = "memo",
					title = "备注",
					width = 172,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 8,
					editable = "",
					operId = ""
				}
			};

			// The list filled above is returned as it stands, so the entries reach the caller in
			// their written order.
			return items;
		}
	}
}
