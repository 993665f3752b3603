/*
 * Supplies the column layout flagged RptPDeliveryQuery through IColumnSettings for a delivery
 * report row. A row covers branch, date and item, delivery and promotional delivery prices,
 * delivered quantity and amount, sold quantity, settlement and difference amounts, and the retail
 * price. Get returns thirteen column definitions with orderIndex 0 to 12 in list order. All are
 * visible and printable, but none is sortable (sortable = "0"), and each call builds a new list.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 配送汇总款橙短信息查询
    /// </summary>
    public class RptPDeliveryQuery : IColumnSettings
    {
        /// <summary>
        /// Takes no arguments. The result is the same on every call except that each call returns a
        /// separate list instance.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Text columns are left-aligned and the numeric ones right-aligned. scheme_price,
            // plan_scheme_price and sale_price use the price formatter, real_qty and pos_qty use
            // qty, and sheet_amt and scheme_dif_amt use amount. oper_date is given no formatter,
            // unlike the date columns in other layouts here. Widths are 100 for item_no, item_name
            // and scheme_price, 90 for oper_date and 80 for the rest. The trailing comma after the
            // last entry is allowed by C# collection initializer syntax, so a new column can be
            // added below it without editing that line.
            List<t_sys_grid_column_setting> g = new List<t_sys_grid_column_setting> { 
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "oper_date", title = "操作日期", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "item_no", title = "商品编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "item_name", title = "商品名称", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "scheme_price", title = "配送价", width = 100, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "plan_scheme_price", title = "配送促销价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "real_qty", title = "配送数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "sheet_amt", title = "配送金额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "pos_qty", title = "销售数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "scheme_settle_amt", title = "配送结算金额", width = 80, align = "right", halign = "amount", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10,editable="",operId=""},
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "scheme_dif_amt", title = "配送差额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11,editable="",operId=""},				
				new t_sys_grid_column_setting { flag = "RptPDeliveryQuery", field = "sale_price", title = "零售价", width = 80, align = "right", halign = "center", formatter = "price", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12,editable="",operId=""},
            };
            // Returns the list unchanged, with editable and operId as empty strings on each entry.
            return g;
        }
    }
}
