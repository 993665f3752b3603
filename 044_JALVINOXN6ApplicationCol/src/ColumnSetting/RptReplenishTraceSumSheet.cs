/*
 * Supplies the grid column layout for a replenishment detail by document. It covers the requesting
 * and shipping branches, sheet number, validity and creation dates, item fields, requested and
 * stock quantities, category and supplier. Get builds twenty-one t_sys_grid_column_setting entries
 * sharing one flag and returns them in a new list each time. Every column is sortable, visible and
 * printed, so entries differ only in field, title, width, alignment, formatter and orderIndex.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings without fields or constructor logic; all output comes from the
    /// literals inside Get.
    /// </summary>
    public class RptReplenishTraceSumSheet : IColumnSettings
    {
        /// <summary>
        /// Three formatter names appear besides qty, each stored as a plain string: sheetNo on
        /// sheet_no, dateNotBySetting on valid_date, and date on oper_date. The four quantity
        /// columns (large_qty, real_qty, stock_large_qty, stock_qty) are right-aligned with qty.
        /// All other columns are left-aligned with an empty formatter, including the two date
        /// columns, unlike the centered dates in the other column sets.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 1 rather than 0 and leaves out 6 and 14: sheet_no is 5 and
            // valid_date is 7, real_qty is 13 and stock_large_qty is 15. Values still ascend in
            // list order, so sorting by list position or by orderIndex gives the same sequence,
            // even though position 0 holds index 1. A column inserted after sheet_no or after
            // real_qty could take the unused 6 or 14 without renumbering the others.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>()
			{
                
                new t_sys_grid_column_setting()/*要货分店编号*/
				{
					// Every entry repeats this flag string, equal to the class name. The two
					// branch code columns are 65 wide and their name columns 130. Only the title
					// string set here is carried by the setting; it is shorter than the inline
					// label above the entry.
					flag = "RptReplenishTraceSumSheet",
					field = "branch_no",
					title="要货分店",
					width = 65,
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
                new t_sys_grid_column_setting()/*要货分店名称*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "branch_name",
					title="要货分店名称",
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
					orderIndex = 2,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*发货分店*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "d_branch_no",
					title="发货分店",
					width = 65,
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
                new t_sys_grid_column_setting()/*发货分店名称*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "d_branch_name",
					title="发货分店名称",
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
					orderIndex = 4,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*单号*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "sheet_no",
					title="单号",
					width = 140,
					align = "left",
					halign = "center",
					formatter = "sheetNo",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 5,
					editable = "",
					operId = ""
				},
                
                new t_sys_grid_column_setting()/*有效期限*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "valid_date",
					title="有效期限",
					width = 80,
					align = "left",
					halign = "center",
					formatter = "dateNotBySetting",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 7,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*制单日期*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "oper_date",
					title="制单日期",
					width = 120,
					align = "left",
					halign = "center",
					formatter = "date",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 8,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*货号*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "item_no",
					title="货号",
					width = 110,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 9,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*品名*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "item_name",
					title="品名",
					width = 140,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 10,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*自编码*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "item_subno",
					title="自编码",
					width = 110,
					align = "left",
					halign = "center",
					formatter = "",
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
                new t_sys_grid_column_setting()/*要货箱数*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "large_qty",
					title="要货箱数",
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
                new t_sys_grid_column_setting()/*要货数量*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "real_qty",
					title="要货数量",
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
					orderIndex = 13,
					editable = "",
					operId = ""
				},
                
                
                new t_sys_grid_column_setting()/*库存箱数*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "stock_large_qty",
					title="库存箱数",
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
					orderIndex = 15,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*库存数量*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "stock_qty",
					title="库存数量",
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
				},
                new t_sys_grid_column_setting()/*规格*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "item_size",
					title="规格",
					width = 80,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 17,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*单位*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "unit_no",
					title="单位",
					width = 35,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 18,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*类别编码*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "item_clsno",
					title="类别编码",
					width = 75,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 19,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*类别名称*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "item_clsname",
					title="类别名称",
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
					orderIndex = 20,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*供应商编号*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "main_supcust",
					title="供应商编号",
					width = 75,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 21,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*供应商名称*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "sup_name",
					title="供应商名称",
					width = 150,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 22,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*第三方编码*/
				{
					flag = "RptReplenishTraceSumSheet",
					field = "item_supcust",
					title="第三方编码",
					width = 80,
					align = "left",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "1",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 23,
					editable = "",
					operId = ""
				}
			};
            // Returns the list built above. Because the list is rebuilt on each call, changes a
            // caller makes to one result never carry into the next.
            return settings;
        }
    }
}
