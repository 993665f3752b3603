/*
 * Provides the six-column layout for the supplier grid tagged "Supplier": code, name, business
 * mode, delivery cycle, settlement cycle and settlement method. Get builds a new list from the
 * literal below on each call, and no state is kept between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// 供应商表头设置
	/// </summary>
	public class Supplier : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// All six entries carry orderIndex 0, so orderIndex does not rank them; the list order
			// is what puts the code column first. Width and alignment alternate by position. The
			// first, third and fifth columns are 160 wide and centered. The second, fourth and
			// sixth are 190 wide and left-aligned.
			var gridSettingArray = new List<t_sys_grid_column_setting>
			{
							new t_sys_grid_column_setting { flag = "Supplier", field = "supcust_no", title = "编码", width = 160, align = "center", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "Supplier", field = "sup_name", title = "名称", width = 190, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "Supplier", field = "sale_way", title = "经营方式", width = 160, align = "center", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "Supplier", field = "purchase_day", title = "送货周期", width = 190, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "Supplier", field = "check_out_day", title = "结算周期", width = 160, align = "center", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "Supplier", field = "check_out_flag", title = "结算方式", width = 190, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			};
			// The list is returned as built, with no filtering by operId, which is empty in every
			// entry.
			return gridSettingArray;
		}
	}
}
