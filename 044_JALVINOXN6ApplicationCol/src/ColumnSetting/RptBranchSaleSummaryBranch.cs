/*
 * Supplies the column layout for the branch sales summary grouped by branch. It is a list of one
 * setting record per column, all flagged "RptBranchSaleSummaryBranch", covering branch and item
 * columns and a sold quantity. Get builds a fresh list each time it is called.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店销售统计-按分店汇总
    /// </summary>
    public class RptBranchSaleSummaryBranch : IColumnSettings
    {
        /// <summary>
        /// 获取列设置（此文件只读，修改需重新生成）
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Five columns with orderIndex 0 to 4, matching their order in the list. Widths range
            // from 100 to 180. item_no is the only column with sortable "0". so_qty is the single
            // right-aligned numeric column and uses the "qty" formatter. Every column is visible
            // and printed.
            List<t_sys_grid_column_setting> arrList = new List<t_sys_grid_column_setting>() {
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryBranch", field="branch_no", title="分店编号", width=100, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryBranch", field="branch_name", title="分店名称", width=120, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryBranch", field="item_no", title="货号", width=120, align="left", halign="center", formatter="", editor="", sortable="0", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryBranch", field="item_name", title="品名", width=180, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryBranch", field="so_qty", title="销售数量", width=80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""} };
            // Returns the new list. Repeated calls produce separate but equal lists.
            return arrList;
        }
    }
}
