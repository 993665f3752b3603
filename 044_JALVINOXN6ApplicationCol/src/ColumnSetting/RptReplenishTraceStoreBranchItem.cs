/*
 * Builds the default column layout for a grid of requested goods per requesting branch, shipping
 * branch and item, with stock shown for both branches. The class implements IColumnSettings. Its
 * single Get method creates a new list on every call and fills it with 21
 * t_sys_grid_column_setting entries, each tagged with the flag "RptReplenishTraceStoreBranchItem".
 * Each entry ties a data field name to its Chinese header, width, alignment, formatter key and
 * string flags. Entries are added in display order, with orderIndex running from 0 to 20.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptReplenishTraceStoreBranchItem : IColumnSettings
    {
        /// <summary>
        /// Every value is a literal and nothing is read from outside. The list and its entry
        /// objects are new on each call, so a caller may change or reorder the result without
        /// affecting later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();


            // Flag-like settings (sortable, hidden, checkbox, isPrint) are the strings "1" or "0",
            // not booleans. formatter, editor, styler, editable and operId are empty strings
            // rather than null. The four branch columns come first: requesting branch code and
            // name, then shipping branch code and name, both with the d_ prefix.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "branch_no", title = "要货分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "branch_name", title = "要货分店名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "d_branch_no", title = "发货分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "d_branch_name", title = "发货分店名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });

            // The item columns take orderIndex 4 to 8. item_barcode is headed 批次号 (batch number),
            // so a header cannot be inferred from its field name.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "item_barcode", title = "批次号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" });
            // produce_date is the only centred column in this layout and the only one with the
            // "date" formatter key.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "produce_date", title = "生产日期", width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" });


            // Quantity columns are right-aligned and carry the "qty" formatter key.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "real_qty", title = "要货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" });
            // large_qty is the only entry with hidden "1" and isPrint "0", so the box count is
            // defined but neither shown nor printed by default. It still holds orderIndex 10, so
            // later columns continue from 11.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "large_qty", title = "要货箱数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 10, editable = "", operId = "" });

            // stock_qty is headed as the shipping branch's stock (发货分店库存量) and y_stock_qty as the
            // requesting branch's (要货分店库存量). In RptReplenishTraceStoreItem the same field
            // stock_qty is headed as the requesting branch's stock, so a field's title belongs to
            // each layout rather than being shared.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "stock_qty", title = "发货分店库存量", width = 110, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "y_stock_qty", title = "要货分店库存量", width = 110, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "brand_name", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" });
            // main_supcust and supcust_no are both headed as main supplier, the name at width 110
            // and then the code at width 80.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "main_supcust", title = "主供应商", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "supcust_no", title = "主供应商编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "item_size", title = "规格", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" });
            // This is the last entry, at orderIndex 20. Inserting a column earlier means shifting
            // the orderIndex of every entry after it to keep the sequence 0..n unbroken.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBranchItem", field = "unit_no", title = "单位", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 20, editable = "", operId = "" });

            return list;
        }
    }
}
