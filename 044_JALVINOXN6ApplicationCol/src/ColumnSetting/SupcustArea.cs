/*
 * Gives the two-column layout, code then name, for the supplier-area grid tagged "SupcustArea".
 * Get builds a new list on every call and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// 供应商区域表头设置
	/// </summary>
	public class SupcustArea : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// Both entries share orderIndex 0, so only their list position puts the code column
			// before the name column.
			var gridSettingArray = new List<t_sys_grid_column_setting>
			{
							new t_sys_grid_column_setting { flag = "SupcustArea", field = "supcust_clsno", title = "编码", width = 160, align = "center", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			                new t_sys_grid_column_setting { flag = "SupcustArea", field = "supcust_clsname", title = "名称", width = 190, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
			};
			return gridSettingArray;
		}
	}
}
