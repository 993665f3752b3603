/*
 * Supplies the fixed column layout for the branch sales statistics grid as a list of setting
 * records, one per column, each carrying the flag "RptBranchSaleReport", which matches the class
 * name. Get builds a new list on every call and keeps no state, so a caller may edit or reorder
 * what it receives without affecting later calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店销售统计
    /// </summary>
    public class RptBranchSaleReport : IColumnSettings
    {
        /// <summary>
        /// 获取列设置（此文件只读，修改需重新生成）
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Seven columns. The two branch columns are left-aligned text, and the other five are
            // right-aligned numbers with the "qty" or "amount" formatter. Settings such as hidden
            // and isPrint are strings, not booleans. Only ps_qty is set to hidden "1" and isPrint
            // "0". orderIndex runs 0, 1, 2, 3, 6, 7, 10, so it does not match each entry's
            // position in the list.
            List<t_sys_grid_column_setting> arrList = new List<t_sys_grid_column_setting>() {
            new t_sys_grid_column_setting(){ flag="RptBranchSaleReport", field="branch_no", title="分店编号", width=80, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleReport", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleReport", field="pos_qty", title="零售数量", width=80, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleReport", field="so_qty", title="批发数量", width=80, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleReport", field="branch_cost", title="门店费用", width=79, align="right", halign="center", formatter="amount", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=6, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleReport", field="kb_sale_amt", title="销售扣补金额", width=79, align="right", halign="center", formatter="amount", editor="", sortable="", hidden="0", checkbox="", isPrint="1", styler="", orderIndex=7, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleReport", field="ps_qty", title="合计数量", width=80, align="right", halign="center", formatter="qty", editor="", sortable="0", hidden="1", checkbox="0", isPrint="0", styler="", orderIndex=10, editable="", operId=""} };
            // Hands back the list built above. Nothing is cached, so each caller gets its own
            // instance.
            return arrList;
        }
    }
}
