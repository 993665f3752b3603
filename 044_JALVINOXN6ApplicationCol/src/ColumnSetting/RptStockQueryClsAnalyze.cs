/*
 * Gives the three-column layout, flagged "RptStockQueryClsAnalyze", for stock totals per item
 * category: category code, category name and stock quantity.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 库存明细查询 - 类别统计
    /// </summary>
    public class RptStockQueryClsAnalyze : IColumnSettings
    {
        /// <summary>
        /// The entries carry orderIndex 0, 1 and 3, with no column at 2, and they appear in the
        /// list in that same order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // stock_qty is the only right-aligned column and the only one with the qty formatter
            // and cellCss "stockQty". The category code and name columns leave cellCss at its
            // default and are both sortable.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptStockQueryClsAnalyze", field = "item_clsno", title = "类别编码", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 0,editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptStockQueryClsAnalyze", field = "item_clsname", title = "类别名称", width = 100, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 1 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQueryClsAnalyze", field = "stock_qty", title = "库存数量", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3 ,editable = "", operId = "", cellCss = "stockQty"},
            };
            // The list is built per call, so edits by one caller are not seen by the next.
            return list;
        }
    }
}
