/*
 * Defines the grid columns for a per-cashier discount summary report. Get returns nine column
 * records: branch and cashier identifiers, then total quantity, original-price amount, amount
 * actually received, discount amount and giveaway amount. All are tagged "RptCashierDiscountSum".
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptCashierDiscountSum : IColumnSettings
    {
        /// <summary>
        /// Stateless. Each call allocates a fresh list, so returned rows can be changed without
        /// side effects on later calls.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // sum_qty is the only column with isPrint "0", so it appears in the grid but is left
            // out of printing. It is also the only one using the "qty" formatter; the four other
            // numeric columns use "amount". orderIndex runs 0 to 8 in list order, and every column
            // has sortable "1".
            var columns = new List<t_sys_grid_column_setting>() {
      new t_sys_grid_column_setting(){ flag="RptCashierDiscountSum", field="branch_no", title="分店编码", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=0,editable="",  operId=""},
                       new t_sys_grid_column_setting(){ flag="RptCashierDiscountSum", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=1,editable="",  operId=""},
                       new t_sys_grid_column_setting(){ flag="RptCashierDiscountSum", field="oper_id", title="收银员编号", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=2,editable="",  operId=""},
                       new t_sys_grid_column_setting(){ flag="RptCashierDiscountSum", field="oper_name", title="收银员名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=3,editable="",  operId=""},
                       new t_sys_grid_column_setting(){ flag="RptCashierDiscountSum", field="sum_qty", title="总数量", width=90, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="0",styler="" ,orderIndex=4,editable="",  operId=""},
                       new t_sys_grid_column_setting(){ flag="RptCashierDiscountSum", field="source_amt", title="原价金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=5,editable="",  operId=""},
                       new t_sys_grid_column_setting(){ flag="RptCashierDiscountSum", field="real_amt", title="实收金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=6,editable="",  operId=""},
                       new t_sys_grid_column_setting(){ flag="RptCashierDiscountSum", field="pre_amt", title="让利金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=7,editable="",  operId=""},
                       new t_sys_grid_column_setting(){ flag="RptCashierDiscountSum", field="give_amt", title="赠送金额", width=90, align="right", halign="center", formatter="amount", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1",styler="" ,orderIndex=8,editable="",  operId=""},
            };
            // All nine columns have hidden "0", so every one is visible on screen.
            return columns;
        }
    }
}
