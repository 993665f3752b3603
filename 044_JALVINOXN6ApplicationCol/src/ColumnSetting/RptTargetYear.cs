/*
 * Supplies the fixed grid column layout for a yearly target report per branch: period, branch code
 * and name, sales target, amount sold and completion rate. Get returns six newly built entries on
 * every call, so changes made by a caller do not carry over.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Application.Col.Models;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// Apart from the flag string, the entries match RptTargetMonth's, including the fields
	/// month_aim and month_sell2 even though this is the yearly layout.
	/// </summary>
	public class RptTargetYear: IColumnSettings
    {
		/// <summary>
		/// The first three columns have sortable "0" and checkbox "0"; the last three leave both as
		/// empty strings rather than "0" or "1".
		/// </summary>
		public List<t_sys_grid_column_setting> Get()
		{
             
             // orderIndex follows list order from 0 to 5; the two amount columns use the amount
             // formatter and the percent field uses percent, all right-aligned.
             return new List<t_sys_grid_column_setting>()
				{
                     new t_sys_grid_column_setting(){ flag="RptTargetYear", field = "year_month", title = "年/月", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=0,editable="",operId=""},
new t_sys_grid_column_setting(){ flag="RptTargetYear", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=1,editable="",operId=""},
new t_sys_grid_column_setting(){ flag="RptTargetYear", field = "branch_name", title = "分店名称", width =110, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex=2,editable="",operId=""},
new t_sys_grid_column_setting(){ flag="RptTargetYear", field = "month_aim", title = "销售目标", width =120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=3,editable="",operId=""},
new t_sys_grid_column_setting(){ flag="RptTargetYear", field = "month_sell2", title = "已销售金额", width = 120, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=4,editable="",operId=""},
new t_sys_grid_column_setting(){ flag="RptTargetYear", field = "percent", title = "目标完成率", width =120, align = "right", halign = "center", formatter = "percent", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex=5,editable="",operId=""},
				};
		}

 	}
}
