/*
 * Supplies a fixed set of six column definitions for a grid whose rows pair an item with a branch
 * and a supplier, all tagged with the flag RptItemBranchQuery. Get is the only member and
 * implements IColumnSettings. It builds the list from literals on every call, so no state is
 * shared between calls and each caller gets its own list to change.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	public class RptItemBranchQuery : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// Entries appear in the same order as their orderIndex values, 0 through 5, so list
			// position and orderIndex agree. Keep both in step when inserting or moving a column.
			List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
			{
				new t_sys_grid_column_setting
				{
					// Every entry repeats this flag and holds its settings as strings such as "0"
					// and "1" rather than booleans. Headers are all centered. branch_name and
					// supcust_name are right-aligned in their cells, while the other four columns
					// are left-aligned.
					flag = "RptItemBranchQuery",
					field = "item_no",
					title = "货号",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 0,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptItemBranchQuery",
					field = "item_name",
					title = "品名",
					width = 180,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 1,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptItemBranchQuery",
					field = "branch_no",
					title = "分店编码",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 2,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptItemBranchQuery",
					field = "branch_name",
					title = "分店名称",
					width = 180,
					align = "right",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 3,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptItemBranchQuery",
					field = "supcust_no",
					title = "供应商编码",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 4,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting
				{
					flag = "RptItemBranchQuery",
					field = "supcust_name",
					title = "供应商名称",
					width = 180,
					align = "right",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 5,
					editable = "",
					operId = ""
				}
			};
			return list;
		}
	}
}
