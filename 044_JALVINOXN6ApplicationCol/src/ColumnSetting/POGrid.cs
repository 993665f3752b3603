/*
 * Supplies the default column layout for the purchase order line-item grid tagged "POGrid" as a
 * list of t_sys_grid_column_setting records. Get builds every record from literals on each call,
 * so there is no shared state and no call order to respect. Each caller receives a fresh list
 * whose entries it can change without affecting the next call. The layout mixes read-only item
 * details, editable quantity and text columns, and columns that start hidden.
 */
using System.Collections.Generic;


using JALVINO.XN6.Application.Core.Billing;
using JALVINO.XN6.Domain.Core;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;
using JALVINO.XN6.Service.CloudVip;
using JALVINO.XN6.Service.Common;
using JALVINO.XN6.Service.Update;
using JalviNo.eShop.FrameWorkLib;
using JalviNo.eShop.FrameWorkLib.Log;


namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 采购订单表格设置信息表
    /// </summary>
    public class POGrid : IColumnSettings
    {
        /// <summary>
        /// Returns 19 column entries, from item_no through stock_qty. Nothing is read from storage
        /// or configuration, so a changed width, title or switch here reaches the screen only
        /// through the code that consumes this list. Each entry keeps flag equal to "POGrid". An
        /// entry copied in from another grid needs its flag changed too, or it will carry the other
        /// grid's tag.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // String switches use "1" for on and "0" or "" otherwise. Six columns start hidden:
            // item_englishname, purchase_spec, place_no, place_name, product_area and stock_qty.
            // Four of those also have isPrint "0", while place_no and place_name stay printable
            // although hidden. editable is "1" only on item_no, large_qty, real_qty and send_qty,
            // while tax and memo name an editor but leave editable empty. Quantity columns are
            // right-aligned with formatter "qty". orderIndex is written by hand rather than taken
            // from list position, so inserting a column renumbers nothing else.
            var cols = new List<t_sys_grid_column_setting>() { 
                new t_sys_grid_column_setting() { flag = "POGrid", field = "item_no", title = "货号", width = 125, align = "left", halign = "center", formatter = "", editor = "edItemNoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=0, editable="1",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "item_subno", title = "自编码", width = 120, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=1, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "item_englishname", title = "商品英文名称", width = 200, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "1", checkbox = "", isPrint = "0", styler = "" ,orderIndex=2, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "item_name", title = "品名", width = 220, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=3, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "unit_no", title = "单位", width = 44, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=4, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "item_size", title = "规格", width = 75, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=5, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "item_clsname", title = "类别名称", width = 105, align = "left", halign = "center", formatter = "", editor = "span", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",orderIndex=6, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "item_brandname", title = "品牌名称", width = 105, align = "left", halign = "center", formatter = "", editor = "span", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "" ,orderIndex=7, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "purchase_spec", title = "进货规格", width = 75, align = "left", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "1", checkbox = "", isPrint = "0", styler = "" ,orderIndex=8, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "large_qty", title = "箱数", width = 87, align = "right", halign = "center", formatter = "qty", editor = "edLargeQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=9, editable="1",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "real_qty", title = "数量", width = 79, align = "right", halign = "center", formatter = "qty", editor = "edRealQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=10, editable="1",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "package_ratio", title = "包装率", width = 75, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=11, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "send_qty", title = "赠送数量", width = 67, align = "right", halign = "center", formatter = "qty", editor = "edSendQtyNumber", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "" ,orderIndex=12, editable="1",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "tax", title = "参考税率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "edNumberFormatTax", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=13, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "memo", title = "备注", width = 120, align = "left", halign = "center", formatter = "", editor = "edMemoText", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "",orderIndex=14, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "place_no", title = "库位编号", width = 100, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "1", styler = "",orderIndex=18, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "place_name", title = "库位名称", width = 100, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "1", styler = "" ,orderIndex=19, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "product_area", title = "产地", width = 120, align = "left", halign = "center", formatter = "", editor = "span", sortable = "", hidden = "1", checkbox = "", isPrint = "0", styler = "",orderIndex=20, editable="",operId=""},
                new t_sys_grid_column_setting() { flag = "POGrid", field = "stock_qty", title = "库存数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "edNumberFormatSpan", sortable = "", hidden = "1", checkbox = "", isPrint = "0", styler = "" ,orderIndex=21, editable="",operId=""},
                };

            // The list is returned as built, with no sorting, so entries reach the caller in
            // declaration order. For example, stock_qty comes last, carrying orderIndex 21.
            return cols;
        }
    }
}
