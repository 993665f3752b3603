/*
 * Builds the default grid column settings for the purchase item query report when its rows are
 * grouped by branch. Get creates a new list of new t_sys_grid_column_setting objects on every
 * call, so no state is shared between calls and a caller may change what it gets back. Entries are
 * added in ascending orderIndex, so list position and orderIndex give the same order.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings, and every entry it builds carries this class name in flag, which
    /// ties the rows to this one grid.
    /// </summary>
    public class RptPurchaseItemQueryBranch : IColumnSettings
    {
          public List<t_sys_grid_column_setting> Get()
        {
            List<t_sys_grid_column_setting> Cols = new List<t_sys_grid_column_setting>();
            // The two identifying columns are left-aligned with an empty formatter. Every column
            // in this list keeps a centred header and has sortable "1", hidden "0", checkbox "0"
            // and isPrint "1", all held as strings rather than booleans.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranch", field = "branch_no", title = "门店编码", width = 90, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint="1", styler = "", orderIndex = 0, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranch", field = "branch_name", title = "门店名称", width = 160, align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "" });
            // The tax rate goes through the "rate" formatter. This column and the ones after it
            // are right-aligned because they hold numbers.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranch", field = "tax", title = "参考税率", width = 80, align = "right", halign = "center", formatter = "rate", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranch", field = "sub_qty", title = "小计数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "" });
            // orderIndex runs 0, 1, 2, 3, 5, 7, 11, 12, so the values are ascending but skip
            // numbers.
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranch", field = "pi_qty", title = "进货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranch", field = "return_qty", title = "退货数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 7, editable = "", operId = "" });
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranch", field = "give_qty", title = "赠送数量", width = 80, align = "right", halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 11, editable = "", operId = "" });
            // The last column is the tax amount, which uses the "amount" formatter rather than
            // "qty".
            Cols.Add(new t_sys_grid_column_setting { flag = "RptPurchaseItemQueryBranch", field = "sub_amt_tax", title = "税额", width = 80, align = "right", halign = "center", formatter = "amount", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 12, editable = "", operId = "" });
            return Cols;
        }
    }
}
