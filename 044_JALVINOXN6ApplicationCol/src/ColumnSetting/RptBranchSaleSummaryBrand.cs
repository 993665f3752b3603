/*
 * Supplies the column layout for the branch sales summary grouped by brand. It is a list of one
 * setting record per column, all flagged "RptBranchSaleSummaryBrand", covering branch, brand code
 * and name, and a sold quantity. Get rebuilds the list on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 门店销售统计-按品牌
    /// </summary>
    public class RptBranchSaleSummaryBrand : IColumnSettings
    {
        /// <summary>
        /// 获取列设置（此文件只读，修改需重新生成）
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // All five columns are 80 wide, sortable "1", visible and printed, and orderIndex 0 to
            // 4 follows list order. item_brand and item_brandname take the places that the item
            // columns hold in the branch grouping. so_qty is again the only right-aligned,
            // "qty"-formatted column.
            List<t_sys_grid_column_setting> arrList = new List<t_sys_grid_column_setting>() {
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryBrand", field="branch_no", title="分店编号", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=0, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryBrand", field="branch_name", title="分店名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=1, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryBrand", field="item_brand", title="品牌编号", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=2, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryBrand", field="item_brandname", title="品牌名称", width=80, align="left", halign="center", formatter="", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=3, editable="", operId=""},
            new t_sys_grid_column_setting(){ flag="RptBranchSaleSummaryBrand", field="so_qty", title="销售数量", width=80, align="right", halign="center", formatter="qty", editor="", sortable="1", hidden="0", checkbox="0", isPrint="1", styler="", orderIndex=4, editable="", operId=""} };
            // Returns the freshly built list, so no caller shares an instance with another.
            return arrList;
        }
    }
}
