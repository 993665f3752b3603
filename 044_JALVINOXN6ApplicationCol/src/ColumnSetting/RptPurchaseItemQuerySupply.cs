/*
 * Provides the default grid column settings for the purchase item query report grouped by
 * supplier. Get builds a new list of new t_sys_grid_column_setting objects on each call in
 * ascending orderIndex, so returned settings can be changed without affecting later calls. The
 * layout matches the branch-grouped variant: a code and name pair, a tax rate, four quantities and
 * a tax amount.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, and every entry it builds uses this class name as flag.
    /// </summary>
    public class RptPurchaseItemQuerySupply : IColumnSettings
    {
          public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>();
            // The supplier code and name are left-aligned text with no formatter. Every column
            // here has a centred header and is sortable, visible and printable.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySupply", field = "supcust_no", title = "供应商编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySupply", field = "sup_name", title = "供应商名称", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            // The tax rate uses the "rate" formatter. The right-aligned numeric columns start
            // here.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySupply", field = "tax", title = "参考税率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySupply", field = "sub_qty", title = "小计数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            // The quantity columns use "qty". Their orderIndex runs 3, 5, 7, 11, which is
            // ascending but not consecutive.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySupply", field = "pi_qty", title = "进货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySupply", field = "return_qty", title = "退货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySupply", field = "give_qty", title = "赠送数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });
            // The tax amount is last, formatted with "amount" and given orderIndex 12.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQuerySupply", field = "sub_amt_tax", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" });
            return Cols;
        }
    }
}
