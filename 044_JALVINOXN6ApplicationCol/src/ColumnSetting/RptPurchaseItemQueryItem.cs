/*
 * Produces the default grid column settings for the most detailed purchase item query view, with
 * one row per item. Get builds a new list on each call in the order category, brand, item number
 * and name, then quantities and tax, then descriptive and supplier columns. Every entry is created
 * fresh, so changes a caller makes do not carry into later calls. This list is longer than the
 * grouped variants and is the only one with a unit, size and supplier code section. It also holds
 * the only non-printing column and the only column with an editor.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings. Each entry carries this class name in flag.
    /// </summary>
    public class RptPurchaseItemQueryItem : IColumnSettings
    {
          public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>();
            // The leading identity columns are left-aligned text with no formatter. Their widths
            // vary (160, 120, 120, 196), and item_name is the widest column in the list.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "item_clsname", title = "类别名称", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "item_brandname", title = "品牌名称", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "item_no", title = "货号", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "item_name", title = "品名", width = 196, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            // The quantity columns use the "qty" formatter and are right-aligned. sub_qty and
            // large_qty are added one after the other.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "sub_qty", title = "小计数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "large_qty", title = "小计箱数", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            // The purchase and return quantities take orderIndex 7 and 9, so every second number
            // is skipped.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "pi_qty", title = "进货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "return_qty", title = "退货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9, editable = "", operId = "" });
            // The orderIndex values jump to 13 and 14 here, and then to 16 for the next column.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "give_qty", title = "赠送数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 13, editable = "", operId = "" });
            // The tax amount uses the "amount" formatter, the only non-"qty" numeric formatter in
            // this list.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "sub_amt_tax", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 14, editable = "", operId = "" });
            // item_subno is the only entry here with a non-empty editor ("span") and with checkbox
            // set to "" instead of "0". The other settings match the rest of the text columns.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "item_subno", title = "自编码", width = 103, align = "left", halign = "center", formatter = "", editor = "span", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 16, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "item_size", title = "规格", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 17, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "unit_no", title = "单位", width = 43, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 18, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "main_supcust", title = "供应商", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 19, editable = "", operId = "" });
            // supcust_no is the only column in this list with isPrint "0". It still has hidden
            // "0", so it shows in the grid but is left out of printing.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryItem", field = "supcust_no", title = "供应商编码", width = 120, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "0", styler = "", orderIndex = 20, editable = "", operId = "" });
            // The caller receives the list in the order entries were added. orderIndex values
            // ascend through it: 0, 1, 2, 3, 5, 5, 7, 9, 13, 14, 16 to 20.
            return Cols;
        }

    }
}
