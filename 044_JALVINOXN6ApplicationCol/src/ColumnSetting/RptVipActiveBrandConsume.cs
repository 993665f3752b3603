/*
 * Supplies the default grid layout for the brand-level VIP active consumption report. Get builds
 * fourteen column definitions, each tagged with the flag "RptVipActiveBrandConsume", and returns
 * them through IColumnSettings. The columns begin with brand code and brand name. Nine count
 * columns follow: other, pregnant, six age-range buckets from 1-6 months up to over 6 years, and a
 * total. The layout ends with ticket count, average ticket price and total sales amount.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields, so the whole layout lives in the initializer inside Get. Adding, removing
    /// or reordering a column means editing that list directly.
    /// </summary>
    public class RptVipActiveBrandConsume : IColumnSettings
    {
        /// <summary>
        /// Creates a new list and new setting objects on every call. A caller can change widths,
        /// hidden flags or order on the result without affecting what the next call returns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 0 to 13 and matches list position one-to-one, so inserting a column
            // means renumbering every entry after it. The two text columns are left-aligned and
            // the twelve numeric columns right-aligned. Every header is centred and every width is
            // 100. Switch-like settings are strings: sortable, hidden and checkbox are "0" and
            // isPrint is "1" on every row. The nine count columns each carry a different formatter
            // name, while the last three use "qty", "price" and "amount".
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>() 
            {
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "item_brandno", title = "品牌编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "item_brandname", title = "品牌名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "other_num", title = "其它数量", width = 100, align = "right", halign = "center", formatter = "qtyQ", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "pregnant_num", title = "孕妇", width = 100, align = "right", halign = "center", formatter = "qtyY", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "oxmonth_num", title = "1-6月", width = 100, align = "right", halign = "center", formatter = "qtyT", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "stmonth_num", title = "7-12月", width = 100, align = "right", halign = "center", formatter = "qtyX", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "otyear_num", title = "1-2年", width = 100, align = "right", halign = "center", formatter = "qtyN", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "tsyear_num", title = "2-3年", width = 100, align = "right", halign = "center", formatter = "qtyW", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "sxyear_num", title = "3-6年", width = 100, align = "right", halign = "center", formatter = "qtyH", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "xabove_num", title = "6年以上", width = 100, align = "right", halign = "center", formatter = "qtyS", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "active_talnum", title = "合计", width = 100, align = "right", halign = "center", formatter = "qtyL", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "cust_num", title = "客单数", width = 100, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "cust_price", title = "客单价", width = 100, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" },
                new t_sys_grid_column_setting(){flag = "RptVipActiveBrandConsume", field = "cust_amount", title = "销售总金额", width = 100, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" }
            };

            // The list is returned as built, with no sorting or de-duplication. Keeping orderIndex
            // and list position aligned depends entirely on the initializer above.
            return columns;
        }
    }
}
