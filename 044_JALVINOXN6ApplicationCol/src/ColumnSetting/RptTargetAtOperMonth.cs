/*
 * Supplies the fixed grid column layout for a monthly target report per sales representative: six
 * columns covering the period, the representative's ID and name, the target amount, the completed
 * amount and the completion rate. Get builds new objects on every call, so a caller can change the
 * returned entries without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Col.Models;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// Every entry's flag repeats the class name as a literal string, so renaming the class leaves
	/// the flag unchanged.
	/// </summary>
	public class RptTargetAtOperMonth : IColumnSettings
    {
		/// <summary>
		/// The switch-like text fields carry "1" or "0": here all six columns are sortable,
		/// visible, not checkboxes and printed.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
             
             // orderIndex runs 0 to 5 in list order; both money columns use the amount formatter,
             // and the rate column monthper uses percent.
             return new List<t_sys_grid_column_setting>()
				{
                     new t_sys_grid_column_setting(){ flag="RptTargetAtOperMonth", field = "year_month", title = "期间", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetAtOperMonth", field = "code_id", title = "业务员ID", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetAtOperMonth", field = "codeName", title = "业务员名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable="",operId=""},
new t_sys_grid_column_setting(){ flag="RptTargetAtOperMonth", field = "targetamt", title = "目标销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetAtOperMonth", field = "yearamt", title = "已完成销售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetAtOperMonth", field = "monthper", title = "销售额完成率", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable="",operId=""},
				};
		}

 	}
}
