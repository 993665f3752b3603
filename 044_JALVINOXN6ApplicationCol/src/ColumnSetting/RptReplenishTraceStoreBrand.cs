/*
 * Builds the default column layout for a grid of requested and transferred-out goods per
 * requesting branch, shipping branch and brand. Get creates a new list on each call holding 12
 * t_sys_grid_column_setting entries flagged "RptReplenishTraceStoreBrand". The entries are added
 * in display order with orderIndex 0 to 11, and every width is set to 90. The layout matches
 * RptReplenishTraceStoreClass entry for entry, except that orderIndex 4 and 5 hold brand code and
 * name instead of class code and name.
 */
using System.Collections.Generic;

using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptReplenishTraceStoreBrand : IColumnSettings
    {
        /// <summary>
        /// Every value is a literal, so changing the layout means editing these entries. The
        /// returned list and its objects are new on each call.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>();


            // The grouping columns come first: requesting branch, shipping branch (d_ prefix),
            // then brand. All are left-aligned with an empty formatter key.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBrand", field = "branch_no", title = "要货分店编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBrand", field = "branch_name", title = "要货分店名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBrand", field = "d_branch_no", title = "发货分店编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBrand", field = "d_branch_name", title = "发货分店名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });

            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBrand", field = "item_brand", title = "品牌编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBrand", field = "brand_name", title = "品牌名称", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });

            // The request-side figures come next: quantity with the "qty" key, then amount with
            // the "amount" key. Like every numeric column here they are right-aligned.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBrand", field = "real_qty", title = "要货数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });
            // This is the only entry that is hidden ("1") and not printed ("0") by default. It
            // keeps orderIndex 7 so the numbering of the following columns stays continuous.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBrand", field = "large_qty", title = "要货箱数", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "1", checkbox = "0", isPrint = "0", styler = "", orderIndex = 7, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBrand", field = "real_amt", title = "要货金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" });

            // The transferred-out (调出) quantity and amount, followed by tax amount, close the list
            // at orderIndex 11. Appending a column would take orderIndex 12.
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBrand", field = "order_qty", title = "调出数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBrand", field = "order_amt", title = "调出金额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" });
            list.Add(new t_sys_grid_column_setting() { flag = "RptReplenishTraceStoreBrand", field = "tax_amt", title = "税额", width = 90, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });

            return list;
        }
    }
}
