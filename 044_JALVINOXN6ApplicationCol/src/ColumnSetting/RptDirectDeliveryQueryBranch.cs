/*
 * Builds the default grid column layout for the branch view of the direct delivery query report.
 * It produces eight t_sys_grid_column_setting rows: four text columns for the shipping and
 * requesting branch codes and names, then four quantity columns for transfers out, transfers in
 * and the gift quantities in each direction. Get is the only member and keeps no state, so it can
 * be called at any time and in any order with the other column sets.
 */
using System.Data.SqlClient;
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.DB;
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 直配单查询-自定义立体查询分店
    /// 对应表[t_sys_grid_column_setting] flag = 'RptDirectDeliveryQueryBranch'
    /// </summary>
    public class RptDirectDeliveryQueryBranch : IColumnSettings
    {
        /// <summary>
        /// Builds and returns a new list on every call, so a caller that edits, removes or reorders
        /// rows does not change what later calls return.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Every row repeats the flag "RptDirectDeliveryQueryBranch", the key named in the
            // class summary. The yes/no settings sortable, hidden, checkbox and isPrint are
            // strings holding "1" or "0"; here every column is sortable, visible, printable and
            // not a checkbox. Text columns are left aligned, and quantity columns are right
            // aligned with the "qty" formatter. orderIndex runs 0 to 3 and then jumps to 6, 9, 14
            // and 15.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBranch", field="branch_no", title="发货分店编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBranch", field="branch_name", title="发货分店名称", width=120, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBranch", field="d_branch_no", title="要货分店编码", width=80, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBranch", field="d_branch_name", title="要货分店名称", width=120, align="left",halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBranch", field="mo_qty", title="调出数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBranch", field="mi_qty", title="调入数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=9, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBranch", field="send_qty_in", title="调入赠送数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=14, editable="", operId=""},
                new t_sys_grid_column_setting {flag="RptDirectDeliveryQueryBranch", field="send_qty_out", title="调出赠送数量", width=90, align="right",halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=15, editable="", operId=""}
            };
            // The d_branch columns are titled here as the requesting branch, while the brand,
            // category and item-branch sets give the same fields the title of receiving branch.
            return list;
        }
    }
}
