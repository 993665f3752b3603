/*
 * Gives the three-column layout, flagged "RptStockQueryBranchAnalyze", for stock totals per
 * branch: branch code, branch name and stock quantity.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 库存明细查询 - 分店统计
    /// </summary>
    public class RptStockQueryBranchAnalyze : IColumnSettings
    {
        /// <summary>
        /// orderIndex runs 0, 1, 3, leaving 2 unused, and the list order follows the same rising
        /// sequence.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only stock_qty is right-aligned and gets the qty formatter and cellCss "stockQty".
            // The two text columns leave cellCss unset, and every other property is written out
            // for all three entries.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptStockQueryBranchAnalyze", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 0 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQueryBranchAnalyze", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 1 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQueryBranchAnalyze", field = "stock_qty", title = "库存数量", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3 ,editable = "", operId = "", cellCss = "stockQty"},
            };
            // Each call returns a newly built list, so callers may change it freely.
            return list;
        }
    }
}
