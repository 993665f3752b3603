/*
 * Supplies the fixed grid column layout for a monthly target report per sales clerk. It has seven
 * columns: the period, the clerk's branch, the clerk's ID and name, the target amount, the
 * completed amount and the completion rate. Get returns newly built objects on each call, so a
 * caller can edit them without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Col.Models;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// The flag on each entry is the class name written out as text and does not change if the
	/// class is renamed.
	/// </summary>
	public class RptTargetAtSellManMonth : IColumnSettings
    {
		/// <summary>
		/// The sortable, hidden, checkbox and isPrint values are "1" or "0" strings; every column
		/// here is sortable, visible and printed.
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
             
             // List position and orderIndex differ: branch_name is second in the list but carries
             // 8, the highest value. The indices used are 0, 8 and 3 to 7, so anything ordering by
             // orderIndex places branch_name after monthper (7).
             return new List<t_sys_grid_column_setting>()
				{
                     new t_sys_grid_column_setting(){ flag="RptTargetAtSellManMonth", field = "year_month", title = "期间", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=0, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetAtSellManMonth", field = "branch_name", title = "所属分店", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=8, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetAtSellManMonth", field = "code_id", title = "营业员ID", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=3, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetAtSellManMonth", field = "codeName", title = "营业员名称", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=4, editable="",operId=""},
new t_sys_grid_column_setting(){ flag="RptTargetAtSellManMonth", field = "targetamt", title = "目标销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=5, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetAtSellManMonth", field = "yearamt", title = "已完成销售额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=6, editable="",operId=""},
new t_sys_grid_column_setting() { flag="RptTargetAtSellManMonth", field = "monthper", title = "销售额完成率", width = 120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=7, editable="",operId=""},
				};
		}

 	}
}
