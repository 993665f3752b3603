/*
 * Supplies the default grid column layout for a wholesale report that lists items with their
 * class, size and unit alongside quantity and amount totals. Get builds a new list of
 * t_sys_grid_column_setting objects, one per column, in the order they should appear. Text columns
 * are left-aligned with no formatter. Quantity columns use the qty formatter and money columns use
 * the amount formatter, and both are right-aligned. Nothing is cached, so each call hands back
 * independent objects.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Each entry sets flag to this class name, which keeps its rows apart from those built by the
    /// other IColumnSettings classes, since their flags carry their own class names.
    /// </summary>
    public class RptWholesaleItemClsQueryItemSummary : IColumnSettings
    {
        /// <summary>
        /// Switch-like settings such as sortable, hidden, checkbox and isPrint are strings holding
        /// "0" or "1", or "" in a few entries, not booleans. Editor, styler, editable and operId
        /// are "" in every entry. Because new objects are built on each call, a caller can change
        /// widths or visibility on the result without affecting what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 6 and then 8, 10, 11, 12, 14, 16, 17, so from sml_real_qty on
            // it no longer equals list position. For example, sml_real_qty is at position 7 but
            // has orderIndex 8. Sortable is "1" only for item_clsno, sml_real_qty, tax_amt,
            // real_qty and send_qty. The last entry, item_englishname, is the only one with hidden
            // "1" and isPrint "0".
            var list = new List<t_sys_grid_column_setting>
            {
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "item_no",title = "货号",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 0,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "item_name",title = "品名",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 1,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "item_subno",title = "自编码",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 2,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "item_clsno",title = "类别编码",width = 120,align = "left",halign = "center",formatter = "",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 3,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "item_clsname",title = "类别名称",width = 100,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 4,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "item_size",title = "规格",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 5,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "unit_no",title = "单位",width = 90,align = "left",halign = "center",formatter = "",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 6,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "sml_real_qty",title = "小计数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "",isPrint = "1",styler = "",orderIndex = 8,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "sub_tax_amt",title = "不含税售价金额",width = 100,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 10,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "tax_amt",title = "税额",width = 90,align = "right",halign = "center",formatter = "amount",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 11,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "real_qty",title = "销售数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 12,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "return_qty",title = "退货数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "0",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 14,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "send_qty",title = "赠送数量",width = 90,align = "right",halign = "center",formatter = "qty",editor = "",sortable = "1",hidden = "0",checkbox = "0",isPrint = "1",styler = "",orderIndex = 16,editable = "",operId = ""},
new t_sys_grid_column_setting(){flag = "RptWholesaleItemClsQueryItemSummary",@field = "item_englishname",title = "商品英文名称",width = 200,align = "left",halign = "center",formatter = "",editor = "",sortable = "",hidden = "1",checkbox = "",isPrint = "0",styler = "",orderIndex = 17,editable = "",operId = ""},
            };
            // The returned list holds 14 entries.
            return list;
        }
    }
}
