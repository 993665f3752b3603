/*
 * Supplies the default columns for a query grid of transfer documents. The columns are number,
 * approval status, source warehouse code and name, destination warehouse code and name, operator,
 * operation date, approver, audit status and remark. Get builds eleven new records per call. None
 * has an editor or an editable flag, and each has hidden "0" and isPrint "1".
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// Implements IColumnSettings; Get is its only member and reads no input.
	/// </summary>
	public class IOQueryGrid : IColumnSettings
	{
		/// <summary>
		/// Sortable is "1" on the first five entries, from the number through the destination
		/// warehouse code. It is empty from the destination warehouse name onward.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
			// orderIndex runs 0 and 1, then 5 to 13, and the list is written in that same
			// ascending order.
			var items = new List<t_sys_grid_column_setting>() {
				new t_sys_grid_column_setting(){
					// The number uses the formatter sheetNo and the approval status uses approved.
					// The separate audit_status field uses auditStatus. The operation date uses
					// date and, unlike the centred approval column, is left-aligned.
					flag = "IOQueryGrid",
					field = "sheet_no",
					title = "单号",
					width = 139,
					align = "left",
					halign = "center",
					formatter = "sheetNo",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 0,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOQueryGrid",
					field = "approved",
					title = "审核状态",
					width = 68,
					align = "center",
					halign = "center",
					formatter = "approved",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 1,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOQueryGrid",
					field = "branch_no",
					title = "调出仓库编码",
					width = 106,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 5,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOQueryGrid",
					field = "branch_name",
					title = "调出仓库名称",
					width = 106,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 6,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOQueryGrid",
					field = "d_branch_no",
					title = "目的仓库编码",
					width = 106,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 7,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOQueryGrid",
					field = "d_branch_name",
					title = "目的仓库名称",
					width = 100,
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
				},
				new t_sys_grid_column_setting(){
					flag = "IOQueryGrid",
					field = "oper_name",
					title = "操作员",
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
					orderIndex = 9,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOQueryGrid",
					field = "oper_date",
					title = "操作日期",
					width = 80,
					align = "left",
					halign = "center",
					formatter = "date",
					editor = "",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 10,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOQueryGrid",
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
					orderIndex = 11,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOQueryGrid",
					field = "audit_status",
					title = "审批状态",
					width = 75,
					align = "left",
					halign = "center",
					formatter = "auditStatus",
					editor = "",
					sortable = "",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
					styler = "",
					orderIndex = 12,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "IOQueryGrid",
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
					orderIndex = 13,
					editable = "",
					operId = ""
				}
			};

			return items;
		}
	}
}
