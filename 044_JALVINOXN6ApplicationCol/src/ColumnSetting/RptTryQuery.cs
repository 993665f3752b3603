/*
 * Supplies the eight-column layout for the grid tagged "RptTryQuery". The columns are shipping
 * branch, requesting branch, sheet number, order status, application date and sheet amount. Get
 * has no state and builds a new list on every call, so callers own the result.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptTryQuery : IColumnSettings
    {

        #region DynamicGetColSettings
        public List<t_sys_grid_column_setting> Get()
        {
          // sheet_no is the only sortable column ("1") and the only one whose checkbox is empty
          // rather than "0"; it also uses the sheetNo formatter. work_date uses the date
          // formatter, and sheet_amt, the one right-aligned column, uses amount.
          List<t_sys_grid_column_setting> g_col = new List<t_sys_grid_column_setting>()
{
new t_sys_grid_column_setting(){flag= "RptTryQuery", field="branch_no", title="发货分店编码", width=100, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTryQuery", field="branch_name", title="发货分店名称", width=120, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTryQuery", field="d_branch_no", title="要货分店编码", width=100, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTryQuery", field="dbranch_name", title="要货分店名称", width=120, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTryQuery", field="sheet_no", title="单据编号", width=150, align="left", halign="center", formatter="sheetNo", editor="", sortable="1", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=4, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTryQuery", field="order_status", title="订单状态", width=120, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTryQuery", field="work_date", title="申请日期", width=90, align="left", halign="center", formatter="date", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId="" }
 ,new t_sys_grid_column_setting(){flag= "RptTryQuery", field="sheet_amt", title="单据金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=7, editable="", operId="" }

};

            // orderIndex runs 0 through 7 in list order. Widths are 100 for the two branch codes,
            // 120 for the branch names and order status, 150 for sheet_no and 90 for date and
            // amount.
            return g_col;
       }

        #endregion


   }


}
