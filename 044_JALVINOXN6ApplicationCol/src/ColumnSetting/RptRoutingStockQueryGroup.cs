/*
 * Builds the column layout, flagged "RptRoutingStockQueryGroup", for a grid of in-transit stock
 * per branch and item. The in-transit quantity is split by source: purchase, transfer, wholesale
 * and online sales. These are followed by the in-transit total, current stock and expected stock,
 * then item attributes. Get reads no shared state and allocates a new list on every call. Unlike
 * RptRoutingStockQueryDO, it has no sheet number or status column and adds the per-source quantity
 * columns.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings; Get is its only member and holds the layout as literal data.
    /// </summary>
    public class RptRoutingStockQueryGroup : IColumnSettings
    {
        /// <summary>
        /// Get takes no arguments, so every caller gets the same eighteen rows with identical
        /// values.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // item_name is the only row with a non-empty editor, set to "span", and every other
            // row leaves editor empty. Only item_no names a text formatter, "itemNo". The seven
            // quantity columns from routing_po_qty to diff_qty are right aligned with the "qty"
            // formatter, at width 100 except routing_online_qty at 110. orderIndex goes 0 to 4,
            // then 6, 8 and 10, then 12 to 21, leaving 5, 7, 9 and 11 unused after the per-source
            // columns. A new column placed there can take one of those indexes without renumbering
            // the rest.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "branch_no",title = "分店编码",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 0,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "branch_name",title = "分店名称",width = 140,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 1,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "item_no",title = "货号",width = 110,align = "left",halign = "center",formatter = "itemNo",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 2,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "item_name",title = "品名",width = 140,align = "left",halign = "center",formatter = "",editor = "span",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 3,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "routing_po_qty",title = "采购在途量",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 4,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "routing_do_qty",title = "调拨在途量",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 6,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "routing_ss_qty",title = "批发在途量",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 8,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "routing_online_qty",title = "线上销售在途量",width = 110,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 10,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "total_routing_qty",title = "在途总量",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 12,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "stock_qty",title = "当前库存",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 13,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "diff_qty",title = "预期库存",width = 100,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 14,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "item_clsno",title = "类别编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 15,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "item_clsname",title = "类别名称",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 16,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "item_brand",title = "品牌编码",width = 80,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 17,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "item_brandname",title = "品牌名称",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 18,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "item_subno",title = "自编码",width = 110,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 19,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "unit_no",title = "单位",width = 50,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 20,operId = ""},
                new t_sys_grid_column_setting{flag = "RptRoutingStockQueryGroup",field = "item_size",title = "规格",width = 70,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",editable = "",styler = "",orderIndex = 21,operId = ""},
            };

            // Returns the list of eighteen rows, none of them sortable or hidden and all with
            // isPrint "1". Every row's flag equals the class name, and a new row must copy it.
            return list;
        }
    }
}
