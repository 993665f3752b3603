/*
 * Reshapes the column list of a sheet-number picker grid. It drops the order_status column and
 * appends branch, operator, operation date, quoted-flag and memo columns, all flagged
 * BaseSelectSheetNo with orderIndex 2 to 6. The list passed in is changed in place, and no rights
 * or system settings are consulted.
 */
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
using System.Collections.Generic;
using System.Linq;

namespace JALVINO.XN6.Application.Col.Stm
{
    public class CRSelectYPSheetNoGridColumnSpec : IGridColumnSpec
    {
        public void Spec(IList<t_sys_grid_column_setting> cols)
        {
            // First throws InvalidOperationException when no column has the field order_status, so
            // callers must pass a list that contains one. Only the first matching column is
            // removed.
            cols.Remove(cols.First(m => m.field == "order_status"));
            // The five new columns share width 60 and left alignment; only field, title and
            // orderIndex differ between them.
            t_sys_grid_column_setting BaseSelectSheetNo_branch_name = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "branch_name", title = "仓库", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, operId = "" };
            t_sys_grid_column_setting BaseSelectSheetNo_oper_name = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "oper_name", title = "操作员", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, operId = "" };
            t_sys_grid_column_setting BaseSelectSheetNo_oper_date = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "oper_date", title = "操作日期", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 4, operId = "" };
            t_sys_grid_column_setting BaseSelectSheetNo_is_quote = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "is_quote", title = "是否引用", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 5, operId = "" };
            t_sys_grid_column_setting BaseSelectSheetNo_memo = new t_sys_grid_column_setting() { flag = "BaseSelectSheetNo", field = "memo", title = "备注", width = 60, align = "left", halign = "center", formatter = "", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 6, operId = "" };
            cols.Add(BaseSelectSheetNo_branch_name);
            cols.Add(BaseSelectSheetNo_oper_name);
            cols.Add(BaseSelectSheetNo_oper_date);
            cols.Add(BaseSelectSheetNo_is_quote);
            cols.Add(BaseSelectSheetNo_memo);
        }
    }
}
