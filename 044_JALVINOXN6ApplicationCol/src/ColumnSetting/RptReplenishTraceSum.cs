/*
 * Supplies the grid column layout for a replenishment summary per item: item identity, requested
 * boxes and quantity, stock boxes and quantity, size, unit, category, supplier and suggested
 * purchase amounts. Get builds sixteen t_sys_grid_column_setting entries that share one flag and
 * returns them in a new list on each call. Switches are stored as the strings "0" or "1", and
 * every column except the last sets sortable to "1".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with no fields, so its output depends only on the literals
    /// written inside Get.
    /// </summary>
    public class RptReplenishTraceSum : IColumnSettings
    {
        /// <summary>
        /// Two columns, suggest_large_qty and suggest_qty, are part of the set but hidden and
        /// excluded from printing; the other fourteen are visible and printed. Box and quantity
        /// columns are right-aligned with formatter qty, while item_supcust is right-aligned with
        /// no formatter. unit_no has the narrowest width, 35.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex rises in list order but skips 5: it runs 0 to 4 for item_no through
            // real_qty, then 6 to 16 from stock_large_qty onward. Because index 5 is unused, a
            // column placed between real_qty and stock_large_qty could take it without shifting
            // later entries. A column added anywhere else means renumbering the entries after it.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()/*货号*/
				{
					// Each entry repeats this flag, matching the class name, and titles are
					// Chinese header text. Here item_no is sortable and 110 wide, whereas the same
					// field in the store-item column set is not sortable.
					flag = "RptReplenishTraceSum",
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
					orderIndex = 0,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*品名*/
				{
					flag = "RptReplenishTraceSum",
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
					orderIndex = 1,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*自编码*/
				{
					flag = "RptReplenishTraceSum",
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
					orderIndex = 2,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*要货箱数*/
				{
					flag = "RptReplenishTraceSum",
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
					orderIndex = 3,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*要货数量*/
				{
					flag = "RptReplenishTraceSum",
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
					orderIndex = 4,
					editable = "",
					operId = ""
			    },
                new t_sys_grid_column_setting()/*库存箱数*/
				{
					flag = "RptReplenishTraceSum",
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
					orderIndex = 6,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*库存数量*/
				{
					flag = "RptReplenishTraceSum",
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
					orderIndex = 7,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*规格*/
				{
					flag = "RptReplenishTraceSum",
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
					orderIndex = 8,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*单位*/
				{
					flag = "RptReplenishTraceSum",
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
					orderIndex = 9,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*类别编码*/
				{
					flag = "RptReplenishTraceSum",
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
					orderIndex = 10,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*类别名称*/
				{
					flag = "RptReplenishTraceSum",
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
					orderIndex = 11,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*供应商编号*/
				{
					flag = "RptReplenishTraceSum",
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
					orderIndex = 12,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*供应商名称*/
				{
					flag = "RptReplenishTraceSum",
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
					orderIndex = 13,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*建议采购箱数*/
				{
					flag = "RptReplenishTraceSum",
					field = "suggest_large_qty",
					title="建议采购箱数",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "",
					sortable = "1",
					hidden = "1",
					checkbox = "0",
					isPrint = "0",
					styler = "",
					orderIndex = 14,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*建议采购数量*/
				{
					flag = "RptReplenishTraceSum",
					field = "suggest_qty",
					title="建议采购数量",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "qty",
					editor = "",
					sortable = "1",
					hidden = "1",
					checkbox = "0",
					isPrint = "0",
					styler = "",
					orderIndex = 15,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*第三方编码*/
				{
					flag = "RptReplenishTraceSum",
					field = "item_supcust",
					title="第三方编码",
					width = 90,
					align = "right",
					halign = "center",
					formatter = "",
					editor = "",
					sortable = "",
					hidden = "0",
					checkbox = "0",
					isPrint = "1",
					styler = "",
					orderIndex = 16,
					editable = "",
					operId = ""
				}
            };
            // Returns the newly built list. Callers own the sixteen setting objects and may alter
            // them without affecting what later calls return.
            return settings;
        }
    }
}
