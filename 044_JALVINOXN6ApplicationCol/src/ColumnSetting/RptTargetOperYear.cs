/*
 * Supplies the fixed grid column layout for a yearly target report per sales representative:
 * period, representative ID and name, target amount, completed amount and completion rate. Get
 * creates the list and its entries fresh on every call, so edits by one caller do not reach
 * another.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Col.Models;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// The columns equal RptTargetAtOperYear's; the only difference is the flag string, which
	/// repeats this class name.
	/// </summary>
	public class RptTargetOperYear : IColumnSettings
    {
		/// <summary>
		/// Each column is sortable, visible, not a checkbox and printed, encoded as the strings
		/// "1", "0", "0" and "1".
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
             
             // orderIndex runs 0 to 5 in list order; the rate column is yearper with the percent
             // formatter, and the completed amount reads yearamt as in the monthly variants.
             return new List<t_sys_grid_column_setting>()
				{
                     new t_sys_grid_column_setting(){ flag="RptTargetOperYear", field = "year_month", title = "期间", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetOperYear", field = "code_id", title = "业务员ID", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetOperYear", field = "codeName", title = "业务员名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable="",operId=""},
new t_sys_grid_column_setting(){ flag="RptTargetOperYear", field = "targetamt", title = "目标销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetOperYear", field = "yearamt", title = "已完成销售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetOperYear", field = "yearper", title = "销售额完成率", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable="",operId=""},
				};
		}

 	}
}
