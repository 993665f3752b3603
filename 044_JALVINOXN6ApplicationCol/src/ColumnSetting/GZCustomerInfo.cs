/*
 * Supplies the default column layout for a customer-information grid as six
 * t_sys_grid_column_setting records: customer code, branch code, branch name, customer name,
 * contact person and customer phone. Get builds a new list of new records on every call. A caller
 * can therefore change the returned objects without altering what later calls return, and no state
 * is kept between calls.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// Implements IColumnSettings through its single parameterless Get method.
	/// </summary>
	public class GZCustomerInfo : IColumnSettings
	{
		public List<t_sys_grid_column_setting> Get()
		{
			// Entries are written in the same sequence as their orderIndex values, 0 through 5.
			// Every entry carries the flag text GZCustomerInfo, "1" for sortable and isPrint, and
			// "0" for hidden and checkbox.
			var items = new List<t_sys_grid_column_setting>() {
				new t_sys_grid_column_setting(){
					// Only the customer-code column sets a formatter (sheetNo), and it is also the
					// widest at 150. The others are 100 wide, except customer name at 130. No
					// entry names an editor, and editable and operId stay empty throughout.
					flag = "GZCustomerInfo",
					field = "temp_cust_no",
					title = "客户编码",
					width = 150,
					align = "left",
					halign = "center",
					formatter = "sheetNo",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 0,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "GZCustomerInfo",
					field = "branch_no",
					title = "分店编码",
					width = 100,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 1,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "GZCustomerInfo",
					field = "branch_name",
					title = "分店名称",
					width = 100,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 2,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "GZCustomerInfo",
					field = "cust_name",
					title = "客户名称",
					width = 130,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 3,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "GZCustomerInfo",
					field = "cust_man",
					title = "联系人",
					width = 100,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 4,
					editable = "",
					operId = ""
				},
				new t_sys_grid_column_setting(){
					flag = "GZCustomerInfo",
					field = "cust_tel",
					title = "客户电话",
					width = 100,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 5,
					editable = "",
					operId = ""
				}
			};

			return items;
		}
	}
}
