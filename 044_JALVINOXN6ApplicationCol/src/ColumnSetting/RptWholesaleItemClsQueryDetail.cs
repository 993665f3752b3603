/*
 * Supplies the column layout for the detail view of the wholesale query by item category: 28
 * t_sys_grid_column_setting records, each tagged with the flag "RptWholesaleItemClsQueryDetail".
 * Get takes no input and builds a new list from constants on each call, so callers own what they
 * receive and may change it freely. The columns run from document number and transaction type
 * through customer, customer region, category, warehouse and item attributes, then quantities,
 * dates, memos, salesperson and margin. Four trailing columns are defined but set hidden. The code
 * and name pairs are not always adjacent; the warehouse code sits among the category and item
 * columns, while the warehouse name comes near the end.
 */
using System.Collections.Generic;
using System.Web;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// 按商品类别查询->明细 列设置 
	public class RptWholesaleItemClsQueryDetail : IColumnSettings
    {
        /// <summary>
        /// The first 24 columns have hidden "0" and isPrint "1". The last four, item_englishname,
        /// item_brand, item_brandname and settlement_status, have hidden "1" and isPrint "0". Those
        /// four still keep their widths and orderIndex in the list, so showing one means changing
        /// these two switches rather than adding a record. Only item_clsno, work_date, send_qty and
        /// item_brand are marked sortable. Item_englishname and settlement_status leave sortable as
        /// an empty string.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
			// The orderIndex values never decrease along the list: they mostly step by one up to
			// 14, then jump to 16, 17 and 25, and finish with 30 through 38. Widths range from 64
			// for the settlement status up to 200 for the English item name, with 140 for the
			// document number. In this layout the branch_no and branch_name columns are titled as
			// warehouse (仓库) code and name, whereas the weekly summary titles the same field keys
			// as branch (分店) code and name.
			List<t_sys_grid_column_setting> tmp = new List<t_sys_grid_column_setting>()
            {
				new t_sys_grid_column_setting
				{
					// The formatter depends on the column. Sheet_no uses "sheetNo", oper_date and
					// work_date use "date", and real_qty, large_qty and send_qty use "qty".
					// Profit_per uses "profitRate", and every other column leaves the formatter
					// empty. Only those four numeric columns (the three quantities and the margin)
					// are right-aligned; the date columns stay left-aligned.
					flag = "RptWholesaleItemClsQueryDetail",
					field = "sheet_no",
					title = "单号",
					width = 140,
					align = "left",
					halign = "center",
					formatter = "sheetNo",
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
					flag = "RptWholesaleItemClsQueryDetail",
					field = "trans_name",
					title = "交易类型",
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
					orderIndex = 1,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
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
					flag = "RptWholesaleItemClsQueryDetail",
					field = "sup_name",
					title = "客户名称",
					width = 120,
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
					flag = "RptWholesaleItemClsQueryDetail",
					field = "supcust_clsno",
					title = "客户区域编码",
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
					orderIndex = 4,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "supclsno_name",
					title = "客户区域名称",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 5,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "item_clsno",
					title = "类别编码",
					width = 90,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 6,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "item_clsname",
					title = "类别名称",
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
					orderIndex = 7,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "branch_no",
					title = "仓库编码",
					width = 80,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 7,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "item_no",
					title = "货号",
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
					orderIndex = 8,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "item_name",
					title = "品名",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 9,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "item_subno",
					title = "自编码",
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
					orderIndex = 10,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "item_size",
					title = "规格",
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
					orderIndex = 11,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "unit_no",
					title = "单位",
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
					orderIndex = 12,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "real_qty",
					title = "数量",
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
					orderIndex = 13,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "large_qty",
					title = "箱数",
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
					flag = "RptWholesaleItemClsQueryDetail",
					field = "oper_date",
					title = "做单日期",
					width = 80,
					align = "left",
					halign = "center",
					formatter = "date",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 16,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "work_date",
					title = "审核日期",
					width = 90,
					align = "left",
					halign = "center",
					formatter = "date",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "",
					isPrint = "1",
						styler = "",
					orderIndex = 17,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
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
					orderIndex = 25,
					editable = "",
					operId = ""			
				},
				
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "master_memo",
					title = "单据备注",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 30,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "detail_memo",
					title = "明细备注",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 31,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "order_man",
					title = "业务员",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 32,
					editable = "",
					operId = ""			
				},
				
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "branch_name",
					title = "仓库名称",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 33,
					editable = "",
					operId = ""			
				},
				
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "profit_per",
					title = "毛利率",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "profitRate",
					editor = "",
					sortable = "0",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
						styler = "",
					orderIndex = 34,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "item_englishname",
					title = "商品英文名称",
					width = 200,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "",
					hidden = "1",
					checkbox = "",
					isPrint = "0",
						styler = "",
					orderIndex = 35,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "item_brand",
					title = "品牌编码",
					width = 90,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "1",
					checkbox = "0",
					isPrint = "0",
						styler = "",
					orderIndex = 36,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "item_brandname",
					title = "品牌名称",
					width = 110,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "0",
					hidden = "1",
					checkbox = "0",
					isPrint = "0",
						styler = "",
					orderIndex = 37,
					editable = "",
					operId = ""			
				},
				new t_sys_grid_column_setting
				{
					flag = "RptWholesaleItemClsQueryDetail",
					field = "settlement_status",
					title = "结算标识",
					width = 64,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "",
					hidden = "1",
					checkbox = "",
					isPrint = "0",
						styler = "",
					orderIndex = 38,
					editable = "",
					operId = ""			
				}
			};
			// Returns the new list, which is never null and always holds 28 entries. The blank
			// lines between some initializers do not affect the count.
			return tmp;
        }
    }

}
