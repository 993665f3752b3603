/*
 * Supplies the fixed column layout for a grid of per-item plan rows. One Get call builds and
 * returns nineteen column-setting rows, all carrying the flag "RptDMItemQuery". Each row names a
 * data field, its header title, width, cell and header alignment and an optional formatter key,
 * with sortable, hidden, checkbox and isPrint given as "1"/"0" strings. Nothing is read from input
 * or from shared state, so the result depends only on this code and calls may come in any order.
 */
using System.Collections.Generic;
using System.Web;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through its single Get method. The class has no fields, so one
    /// instance can serve any number of calls.
    /// </summary>
    public class RptDMItemQuery:IColumnSettings
    {
        /// <summary>
        /// Builds a new list on every call. A caller that edits titles, widths or flags on the
        /// returned rows changes only its own copy, and the next call starts again from the values
        /// below. The result is never null or empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Rows are written in ascending orderIndex: 0 to 6 for the identifying text columns,
            // then 14 to 25. Sorting by orderIndex and keeping list position therefore give the
            // same column order, and no row here uses 7 to 13. Text columns are left-aligned with
            // no formatter. limit_qty, sale_qty, stock_qty, sup_rate and pre_saleqty are
            // right-aligned with "qty", sale_amt is right-aligned with "price", and the two dates
            // are centred with "date". rate_flag is centred with no formatter. sheet_no is the
            // only text column naming a formatter, "dmSheetNo". A new column needs the same flag
            // string and an orderIndex placed where it should appear.
            List<t_sys_grid_column_setting> result = new List<t_sys_grid_column_setting>()
            {
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "sheet_no", title = "方案编号", width = 140, align = "left", halign = "center", formatter = "dmSheetNo", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =0, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "branch_name", title = "门店名称", width = 110, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =1, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =2, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "item_name", title = "品名", width = 130, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =3, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "item_subno", title = "自编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =4, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "unit_no", title = "单位", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =5, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "item_size", title = "规格", width = 75, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =6, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "limit_qty", title = "每单限量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =14, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "sale_qty", title = "已销数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =15, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "sale_amt", title = "已销金额", width = 90, align = "right", halign = "center", formatter = "price", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =16, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "stock_qty", title = "库存数量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =17, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "rate_flag", title = "启用扣率", width = 90, align = "center", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =18, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "sup_rate", title = "联营/代销扣率", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =19, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "pre_saleqty", title = "预期销量", width = 90, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =20, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "start_date", title = "开始日期", width = 140, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =21, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "end_date", title = "结束日期", width = 140, align = "center", halign = "center", formatter = "date", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex =22, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "supcust_name", title = "主供应商", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =23, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "item_clsname", title = "类别名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =24, editable = "", operId = ""},
                   new t_sys_grid_column_setting(){ flag = "RptDMItemQuery", field = "item_brandname", title = "品牌名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex =25, editable = "", operId = ""},
                };
            // Returned exactly as built, with no sorting or filtering, so the consumer gets the
            // rows in the order written above.
            return result;
        }
    }
}
