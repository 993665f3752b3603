/*
 * Supplies the column layout for the wholesale query summarised by brand as ten
 * t_sys_grid_column_setting records, each tagged with the flag
 * "RptWholesaleItemClsQueryBrandSummary". Get builds a new list from constant values on every
 * call, so it needs no setup and shares no state.
 */
using System.Collections.Generic;
using System.Web;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
	/// <summary>
	/// Implements IColumnSettings through a single Get. The brand code and name lead, followed by
	/// the customer code and name, and then the quantity, amount and tax totals.
	/// </summary>
	public class RptWholesaleItemClsQueryBrandSummary : IColumnSettings
    {
        /// <summary>
        /// Only sml_real_qty, tax_amt, real_qty and send_qty are marked sortable, and all ten
        /// columns are visible and printable. The orderIndex values run 0–3 and then 8, 10, 11, 12,
        /// 14 and 16, rising with list position, so sorting by orderIndex keeps the list order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
			// The quantity columns use the "qty" formatter, and the money columns sub_tax_amt and
			// tax_amt use "amount". These six are right-aligned, while the four code and name
			// columns are left-aligned.
			List<t_sys_grid_column_setting> tmp = new List<t_sys_grid_column_setting>()
            {
				new t_sys_grid_column_setting
				{
					// Every entry carries this same flag value, so all ten records can be selected
					// together by flag.
					flag = "RptWholesaleItemClsQueryBrandSummary",
					field = "item_brand",
					title = "品牌编码",
					width = 90,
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
					flag = "RptWholesaleItemClsQueryBrandSummary",
					field = "item_brandname",
					title = "品牌名称",
					width = 110,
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
					flag = "RptWholesaleItemClsQueryBrandSummary",
					field = "supcust_no",
					title = "客户编码",
					width = 90,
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
					flag = "RptWholesaleItemClsQueryBrandSummary",
					field = "sup_name",
					title = "客户名称",
					width = 110,
					align = "left",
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
					flag = "RptWholesaleItemClsQueryBrandSummary",
					field = "sml_real_qty",
					title = "小计数量",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
						styler = "",
					orderIndex = 8,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryBrandSummary",
					field = "sub_tax_amt",
					title = "不含税售价金额",
					width = 100,
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 10,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryBrandSummary",
					field = "tax_amt",
					title = "税额",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "amount",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 11,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryBrandSummary",
					field = "real_qty",
					title = "销售数量",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 12,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryBrandSummary",
					field = "return_qty",
					title = "退货数量",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 14,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryBrandSummary",
					field = "send_qty",
					title = "赠送数量",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 16,
					editable = "",
					operId = ""			
				}
			};
			// Returns the fresh list, which is never null and always has exactly ten entries.
			return tmp;
        }
     }
}
