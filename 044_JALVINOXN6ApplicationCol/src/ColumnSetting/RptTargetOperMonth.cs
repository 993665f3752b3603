/*
 * Supplies the fixed grid column layout for a monthly target report per sales representative:
 * period, representative ID and name, target amount, completed amount and completion rate. Get
 * returns a new list of new entries each time, so caller changes never leak into later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Col.Models;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// The column content is the same as RptTargetAtOperMonth's; only the flag text, which repeats
	/// this class name, differs.
	/// </summary>
	public class RptTargetOperMonth : IColumnSettings
    {
		/// <summary>
		/// All six columns are set to sortable "1", hidden "0", checkbox "0" and isPrint "1", so
		/// none is hidden or selectable.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
             
             // orderIndex matches list order from 0 to 5; the rate column reads monthper with the
             // percent formatter, while the completed amount reads yearamt.
             return new List<t_sys_grid_column_setting>()
				{
                     new t_sys_grid_column_setting(){ flag="RptTargetOperMonth", field = "year_month", title = "期间", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetOperMonth", field = "code_id", title = "业务员ID", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=1, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetOperMonth", field = "codeName", title = "业务员名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=2, editable="",operId=""},
new t_sys_grid_column_setting(){ flag="RptTargetOperMonth", field = "targetamt", title = "目标销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetOperMonth", field = "yearamt", title = "已完成销售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetOperMonth", field = "monthper", title = "销售额完成率", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable="",operId=""},
				};
		}

 	}
}
