/*
 * Builds the default column layout for a grid of requested and transferred-out goods per
 * requesting branch, shipping branch and item class. Get creates a new list on each call with 12
 * t_sys_grid_column_setting entries flagged "RptReplenishTraceStoreClass". The entries are in
 * display order with orderIndex 0 to 11 and all widths are 90. Apart from the flag, it differs
 * from RptReplenishTraceStoreBrand only at orderIndex 4 and 5, which hold class code and name.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptReplenishTraceStoreClass : IColumnSettings
    {
        /// <summary>
        /// Nothing is taken from outside. Each call yields a new list of new objects, so a caller's
        /// edits to one result never reach another.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();


            // The sortable, hidden, checkbox and isPrint settings are the strings "1" or "0".
            // Unused settings such as editor and styler are empty strings, not null.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreClass", field = "branch_no", title = "要货分店编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreClass", field = "branch_name", title = "要货分店名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreClass", field = "d_branch_no", title = "发货分店编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreClass", field = "d_branch_name", title = "发货分店名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            // The class columns sit after the four branch columns. Their orderIndex 4 and 5 must
            // stay in step with the add order.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreClass", field = "item_clsno", title = "类别编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreClass", field = "item_clsname", title = "类别名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            // Numeric columns from here on are right-aligned, with the "qty" key for quantities
            // and the "amount" key for money.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreClass", field = "real_qty", title = "要货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });
            // The requested box count is present but hidden and excluded from print by default,
            // the only such entry in this layout.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreClass", field = "large_qty", title = "要货箱数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 7, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreClass", field = "real_amt", title = "要货金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" });

            // The transferred-out quantity and amount and the tax amount follow the request
            // figures, ending at orderIndex 11.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreClass", field = "order_qty", title = "调出数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreClass", field = "order_amt", title = "调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreClass", field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });

            return list;
        }
    }
}
