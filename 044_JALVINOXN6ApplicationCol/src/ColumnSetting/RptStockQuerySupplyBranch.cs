/*
 * Supplies the nine-column layout, flagged "RptStockQuerySupplyBranch", for supplier stock detail.
 * Each row is described by branch code and name, supplier code and name, item code and name, then
 * stock, consigned stock and case-pack quantities. Get rebuilds the list from literals on every
 * call.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 库存明细查询 - 供应商明细
    /// </summary>
    public class RptStockQuerySupplyBranch : IColumnSettings
    {
        /// <summary>
        /// Only supcust_no and item_no have sortable "1"; every other column, including the three
        /// quantities, is "0". Unlike the per-branch, per-brand, per-category and per-supplier
        /// total layouts, stock_qty here has no cellCss.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex does not rise by one per entry. sup_name, item_no and item_name all carry
            // 3, stock_qty and jcstock_qty both carry 4, and large_qty carries 5. For example, the
            // fourth through sixth entries share 3. Changing the order therefore means editing
            // both the list position and these values. stock_qty, jcstock_qty and large_qty are
            // right-aligned with the qty formatter.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptStockQuerySupplyBranch", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 0,editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptStockQuerySupplyBranch", field = "branch_name", title = "分店名称", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 1 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQuerySupplyBranch", field = "supcust_no", title = "供应商编码", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 2 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQuerySupplyBranch", field = "sup_name", title = "供应商名称", width = 100, align = "left", halign = "center",  formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 3 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQuerySupplyBranch", field = "item_no", title = "商品编码", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 3 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQuerySupplyBranch", field = "item_name", title = "商品名称", width = 100, align = "left", halign = "center",  formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 3 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQuerySupplyBranch", field = "stock_qty", title = "库存数量", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQuerySupplyBranch", field = "jcstock_qty", title = "寄存库存", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 4 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQuerySupplyBranch", field = "large_qty", title = "装箱数", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 5 ,editable = "", operId = ""}
            };
            // Callers get a freshly built list on every call.
            return list;
        }
    }
}
