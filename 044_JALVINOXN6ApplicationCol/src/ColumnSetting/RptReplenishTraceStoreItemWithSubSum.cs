/*
 * Supplies the grid column layout for a report that lists, per item, the branch requesting goods
 * and the branch shipping them, item identity, batch, production date, requested quantity and the
 * stock held at both branches. The single Get method builds twenty t_sys_grid_column_setting
 * entries in a collection initializer and returns them, with orderIndex running 0 to 19 in list
 * order. Every entry shares one flag value and centers its header. Switches such as sortable,
 * hidden, checkbox and isPrint are stored as the strings "0" or "1" rather than as booleans.
 * Nothing is kept between calls, so each call yields new objects.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings by exposing its column set through Get; the class has no fields,
    /// so every instance returns the same layout.
    /// </summary>
    public class RptReplenishTraceStoreItemWithSubSum : IColumnSettings
    {
        /// <summary>
        /// Builds the list from scratch on every call, so a caller that edits widths or hidden
        /// flags on the result does not change what the next call returns. The quantity and stock
        /// columns (real_qty, large_qty, stock_qty, y_stock_qty) are right-aligned with formatter
        /// qty. produce_date is centered with formatter date. Every other column is left-aligned
        /// with an empty formatter.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries appear in the same order as their orderIndex values, 0 through 19 with no
            // gaps, so list position and orderIndex agree; inserting a column in the middle means
            // renumbering every entry after it to keep that true. Only large_qty differs in its
            // switches: it is sortable, hidden and not printed. The other nineteen columns are
            // visible and printed but not sortable.
            List<t_sys_grid_column_setting> settings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()/*要货分店编码*/
				{
					// Each entry repeats this flag string, identical to the class name. An entry
					// copied in from another column set must have its flag changed here too, or it
					// will carry a different flag from the rest of this list. title holds the
					// Chinese header text, here the requesting branch code. operId, editable,
					// editor and styler are empty strings in every entry of this list.
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "branch_no",
					title="要货分店编码",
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
					orderIndex = 0,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*要货分店名称*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "branch_name",
					title="要货分店名称",
					width = 150,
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
                new t_sys_grid_column_setting()/*发货分店编码*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "d_branch_no",
					title="发货分店编码",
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
					orderIndex = 2,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*发货分店名称*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "d_branch_name",
					title="发货分店名称",
					width = 150,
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
                new t_sys_grid_column_setting()/*货号*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "item_no",
					title="货号",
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
					orderIndex = 4,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*品名*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "item_name",
					title="品名",
					width = 130,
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
                new t_sys_grid_column_setting()/*自编码*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "item_subno",
					title="自编码",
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
					orderIndex = 6,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*批次号*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "item_barcode",
					title="批次号",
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
                new t_sys_grid_column_setting()/*生产日期*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "produce_date",
					title="生产日期",
					width = 100,
					align = "center",
					halign = "center",
					formatter = "date",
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
                new t_sys_grid_column_setting()/*要货数量*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "real_qty",
					title="要货数量",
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
					orderIndex = 9,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*要货箱数*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "large_qty",
					title="要货箱数",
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
					orderIndex = 10,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*发货分店库存量*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "stock_qty",
					title="发货分店库存量",
					width = 110,
					align = "right",
					halign = "center",
					formatter = "qty",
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
                new t_sys_grid_column_setting()/*要货分店库存量*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "y_stock_qty",
					title="要货分店库存量",
					width = 110,
					align = "right",
					halign = "center",
					formatter = "qty",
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
                new t_sys_grid_column_setting()/*类别编码*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "item_clsno",
					title="类别编码",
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
					orderIndex = 13,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*类别名称*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "item_clsname",
					title="类别名称",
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
					orderIndex = 14,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*品牌编码*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "item_brand",
					title="品牌编码",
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
					orderIndex = 15,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*品牌名称*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "brand_name",
					title="品牌名称",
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
					orderIndex = 16,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*主供应商*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "main_supcust",
					title="主供应商",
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
					orderIndex = 17,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*规格*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "item_size",
					title="规格",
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
					orderIndex = 18,
					editable = "",
					operId = ""
				},
                new t_sys_grid_column_setting()/*单位*/
				{
					flag = "RptReplenishTraceStoreItemWithSubSum",
					field = "unit_no",
					title="单位",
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
					orderIndex = 19,
					editable = "",
					operId = ""
				}
            };
            // Hands back the freshly built list of twenty settings. Nothing is cached, so the list
            // and all its objects are allocated again on each call, and callers own what they
            // receive.
            return settings;
        }
    }
}
