/*
 * Supplies the default grid layout for the category-level VIP active consumption report, flagged
 * "RptVipActiveClassConsume". Get returns fourteen column definitions through IColumnSettings. The
 * layout matches the brand report column for column, except that it opens with category code and
 * category name instead of brand code and brand name. Next come the same nine count columns
 * (other, pregnant, six age ranges, total) with the same formatter names, then ticket count,
 * average ticket price and total sales amount.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; the layout exists only as the literal list built inside Get.
    /// </summary>
    public class RptVipActiveClassConsume : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list and new entries, so changes a caller makes to the
        /// returned settings stay local to that result.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Entries are numbered by orderIndex 0 to 13 in list order; a new column must be
            // numbered to fit, and the entries after it shifted. item_clsno and item_clsname are
            // left-aligned, and every numeric column is right-aligned. All fourteen share width
            // 100, centred headers, sortable/hidden/checkbox "0" and isPrint "1". The formatter on
            // each count column pairs one-to-one with its field; other_num uses "qtyQ" and
            // active_talnum uses "qtyL", the same as in the brand layout. Changing one of these
            // names here without the brand file makes the two reports differ.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "item_clsno", title = "类别编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "item_clsname", title = "类别名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "other_num", title = "其它数量", width = 100, align = "right", halign = "center", formatter = "qtyQ", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "pregnant_num", title = "孕妇", width = 100, align = "right", halign = "center", formatter = "qtyY", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "oxmonth_num", title = "1-6月", width = 100, align = "right", halign = "center", formatter = "qtyT", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "stmonth_num", title = "7-12月", width = 100, align = "right", halign = "center", formatter = "qtyX", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "otyear_num", title = "1-2年", width = 100, align = "right", halign = "center", formatter = "qtyN", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "tsyear_num", title = "2-3年", width = 100, align = "right", halign = "center", formatter = "qtyW", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "sxyear_num", title = "3-6年", width = 100, align = "right", halign = "center", formatter = "qtyH", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "xabove_num", title = "6年以上", width = 100, align = "right", halign = "center", formatter = "qtyS", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "active_talnum", title = "合计", width = 100, align = "right", halign = "center", formatter = "qtyL", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "cust_num", title = "客单数", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "cust_price", title = "客单价", width = 100, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveClassConsume", field = "cust_amount", title = "销售总金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" }
            };

            // Returned unchanged. Every entry carries the flag "RptVipActiveClassConsume", which
            // separates these rows from other reports' settings.
            return columns;
        }
    }
}
