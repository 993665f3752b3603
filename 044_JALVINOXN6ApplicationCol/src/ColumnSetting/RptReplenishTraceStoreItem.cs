/*
 * Builds the default column layout for a grid of requested goods per requesting branch and item,
 * with no shipping-branch columns. Get creates a new list on each call of 16
 * t_sys_grid_column_setting entries flagged "RptReplenishTraceStoreItem". The entries are in
 * display order with orderIndex 0 to 15. Compared with RptReplenishTraceStoreBranchItem it drops
 * d_branch_no, d_branch_name, y_stock_qty and the two supplier columns. As a result, each shared
 * field sits at a lower orderIndex here, and widths such as 80, 110, 130 and 150 follow that
 * layout.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptReplenishTraceStoreItem : IColumnSettings
    {
        /// <summary>
        /// Every value is a literal. The list and each entry are created fresh per call, so callers
        /// can alter the result freely.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();


            // Only the requesting branch appears, so item columns start at orderIndex 2. Flag
            // settings are "1" or "0" strings, and unused settings are empty strings rather than
            // null.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "branch_no", title = "要货分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "branch_name", title = "要货分店名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "item_no", title = "货号", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "item_subno", title = "自编码", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            // item_barcode is headed 批次号 (batch number), so the header text is not derived from
            // the field name.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "item_barcode", title = "批次号", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            // produce_date is the only centred column and the only one using the "date" formatter
            // key.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "produce_date", title = "生产日期", width = 100, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });

            // The quantity columns are right-aligned with the "qty" formatter key.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "real_qty", title = "要货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" });
            // large_qty is the only entry with hidden "1" and isPrint "0", so it is neither shown
            // nor printed by default. It still occupies orderIndex 8.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "large_qty", title = "要货箱数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 8, editable = "", operId = "" });

            // In this layout stock_qty is headed as the requesting branch's stock (要货分店库存量). In
            // RptReplenishTraceStoreBranchItem the same field is headed as the shipping branch's
            // stock, so a title must be checked per layout.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "stock_qty", title = "要货分店库存量", width = 110, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "item_clsname", title = "类别名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "item_brand", title = "品牌编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "brand_name", title = "品牌名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "item_size", title = "规格", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" });
            // This is the last entry, at orderIndex 15. Inserting a column earlier means shifting
            // the orderIndex of all later entries to keep the sequence unbroken.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreItem", field = "unit_no", title = "单位", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 15, editable = "", operId = "" });

            return list;
        }
    }
}
