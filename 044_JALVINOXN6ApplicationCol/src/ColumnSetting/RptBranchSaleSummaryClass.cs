/*
 * Supplies the column layout for the branch sales summary grouped by item class. It is a list of
 * one setting record per column, all flagged "RptBranchSaleSummaryClass", with branch columns,
 * class code and name, and a sold quantity. Get creates the list anew on every call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店销售统计-按类别
    /// </summary>
    public class RptBranchSaleSummaryClass : IColumnSettings
    {
        /// <summary>
        /// 获取列设置（此文件只读，修改需重新生成）
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The shape matches the brand grouping: five 80-wide, sortable, visible and printed
            // columns with orderIndex 0 to 4 in list order. The only difference is that item_clsno
            // and item_clsname stand where the brand fields were. so_qty is right-aligned with the
            // "qty" formatter.
            List<t_sys_grid_column_setting> arrList = new List<t_sys_grid_column_setting>() {
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryClass", field="branch_no", title="分店编号", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryClass", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryClass", field="item_clsno", title="类别编号", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryClass", field="item_clsname", title="类别名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryClass", field="so_qty", title="销售数量", width=80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""} };
            // Returns the list just built. Nothing is kept between calls.
            return arrList;
        }
    }
}
