/*
 * Supplies the default column layout for the purchase item query report grouped by brand. It
 * follows the same pattern as the other report variants: each call to Get builds a new list of new
 * setting objects in ascending orderIndex and returns it. Unlike the branch and supplier variants,
 * this one has no tax rate column.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings. flag is set to this class name on every entry.
    /// </summary>
    public class RptPurchaseItemQueryBrand : IColumnSettings
    {
          public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>();
            // The brand code and brand name come first, left-aligned with no formatter. Every
            // column here has a centred header and is sortable, visible and printable.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBrand", field = "item_brand", title = "品牌编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBrand", field = "item_brandname", title = "品牌名称", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            // The quantity columns all use the "qty" formatter and are right-aligned. Their
            // orderIndex values are 2, 4, 6 and 10, so they skip numbers while staying in
            // ascending order.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBrand", field = "sub_qty", title = "小计数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBrand", field = "pi_qty", title = "进货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBrand", field = "return_qty", title = "退货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBrand", field = "give_qty", title = "赠送数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" });
            // The tax amount is the last entry and uses the "amount" formatter with orderIndex 11.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBrand", field = "sub_amt_tax", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });
            return Cols;
        }
    }
}
