/*
 * Supplies the fixed grid column layout for a yearly target report per sales clerk. It has seven
 * columns: the period, the branch, the clerk's ID and name, the target amount, the completed
 * amount and the completion rate. Each Get call returns a newly built list, so caller edits stay
 * local to that list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Col.Models;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// Same entries as RptTargetAtSellManYear apart from the flag string; the rate field is yearper
	/// rather than the monthly variants' monthper.
	/// </summary>
	public class RptTargetSellManYear : IColumnSettings
    {
		/// <summary>
		/// Every column is sortable, visible, not a checkbox and printed, written as "1", "0", "0"
		/// and "1"; amounts use the amount formatter and the rate uses percent.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
             
             // branch_name's orderIndex is 8 although it sits second in the list. The other
             // columns use 0 and 3 to 7, so sorting by orderIndex moves the branch after yearper
             // (7).
             return new List<t_sys_grid_column_setting>()
				{
                     new t_sys_grid_column_setting(){ flag="RptTargetSellManYear", field = "year_month", title = "期间", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetSellManYear", field = "branch_name", title = "所属分店", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=8, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetSellManYear", field = "code_id", title = "营业员ID", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetSellManYear", field = "codeName", title = "营业员名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable="",operId=""},
new t_sys_grid_column_setting(){ flag="RptTargetSellManYear", field = "targetamt", title = "目标销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetSellManYear", field = "yearamt", title = "已完成销售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=6, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetSellManYear", field = "yearper", title = "销售额完成率", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=7, editable="",operId=""},
				};
		}

 	}
}
