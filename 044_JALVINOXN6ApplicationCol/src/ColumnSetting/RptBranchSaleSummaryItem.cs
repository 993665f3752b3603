/*
 * Supplies the column layout for the branch sales summary listed item by item, flagged
 * "RptBranchSaleSummaryItem". Besides the branch and item columns it adds supplier code, supplier
 * name and a short name before the sold quantity. Get returns a newly created list each time, so
 * callers may change it freely.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店销售统计-按商品
    /// </summary>
    public class RptBranchSaleSummaryItem : IColumnSettings
    {
        /// <summary>
        /// 获取列设置（此文件只读，修改需重新生成）
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Eight columns, all sortable "1", visible and printed. The widths separate short code
            // columns (80 or 110) from name columns (150). orderIndex reads 0, 1, 2, 3, 4, 4, 4,
            // 5. supcust_no, sup_name and item_subname share the value 4, so only their position
            // in this list sets them apart. so_qty, at orderIndex 5, is the only right-aligned
            // column and uses the "qty" formatter.
            List<t_sys_grid_column_setting> arrList = new List<t_sys_grid_column_setting>() {
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryItem", field="branch_no", title="分店编号", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryItem", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryItem", field="item_no", title="货号", width=110, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryItem", field="item_name", title="品名", width=150, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryItem", field="supcust_no", title="供应商编码", width=110, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryItem", field="sup_name", title="供应商名称", width=150, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryItem", field="item_subname", title="简称", width=150, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryItem", field="so_qty", title="销售数量", width=80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=5, editable="", operId=""} };
            // Returns the new list. Each call yields its own instance.
            return arrList;
        }
    }
}
