/*
 * Gives the three-column layout, flagged "RptStockQuerySupplyAnalyze", for stock totals per
 * supplier: supplier code, supplier name and stock quantity.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 库存明细查询 - 供应商统计
    /// </summary>
    public class RptStockQuerySupplyAnalyze : IColumnSettings
    {
        /// <summary>
        /// The supplier columns use the field keys supply_no and supply_name, not the supcust_no
        /// and sup_name used by RptStockQuerySupplyBranch, and orderIndex skips 2.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // stock_qty is right-aligned with the qty formatter and cellCss "stockQty". The two
            // supplier columns are left-aligned and sortable.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptStockQuerySupplyAnalyze", field = "supply_no", title = "供应商编码", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 0,editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptStockQuerySupplyAnalyze", field = "supply_name", title = "供应商名称", width = 100, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 1 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQuerySupplyAnalyze", field = "stock_qty", title = "库存数量", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 3 ,editable = "", operId = "", cellCss = "stockQty"},
            };
            // A new list is returned on each call, so caller edits stay local.
            return list;
        }
    }
}
