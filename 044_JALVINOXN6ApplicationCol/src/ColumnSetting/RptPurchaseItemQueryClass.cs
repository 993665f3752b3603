/*
 * Returns the default grid columns for the purchase item query report grouped by item category.
 * Get fills a newly created list with newly created t_sys_grid_column_setting objects in ascending
 * orderIndex. Because nothing is cached, each caller gets its own copy to edit or reorder.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// An IColumnSettings implementation whose entries all use this class name as flag.
    /// </summary>
    public class RptPurchaseItemQueryClass:IColumnSettings
    {
          public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>();
            // The category code and name columns are left-aligned text with an empty formatter.
            // Every entry in this list has a centred header, sortable "1", hidden "0" and isPrint
            // "1".
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryClass", field = "item_clsno", title = "类别编码", width = 100, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryClass", field = "item_clsname", title = "类别名称", width = 150, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            // From here on the columns are numeric, right-aligned and formatted as "qty". Their
            // orderIndex steps are 2, 4, 6 and 10 rather than consecutive.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryClass", field = "sub_qty", title = "小计数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryClass", field = "pi_qty", title = "进货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryClass", field = "return_qty", title = "退货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 6, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryClass", field = "give_qty", title = "赠送数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10, editable = "", operId = "" });
            // The tax amount closes the list. It uses the "amount" formatter and orderIndex 11.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryClass", field = "sub_amt_tax", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });
            return Cols;
        }

    }
}
