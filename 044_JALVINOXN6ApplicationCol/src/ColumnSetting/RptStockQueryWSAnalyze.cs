/*
 * Supplies the eleven-column layout, flagged "RptStockQueryWSAnalyze", for the custom stock
 * statistics grid. It covers branch code and name, item code, name, custom code, short name, unit
 * and size, then total, non-consigned and consigned stock quantities. Get builds the list from
 * literals on each call and keeps no state between calls.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    ///  库存明细查询 - 个性统计 列信息设置
    /// </summary>
    public class RptStockQueryWSAnalyze : IColumnSettings
    {
        /// <summary>
        /// orderIndex runs 0 through 10 with no gaps or repeats, matching list position one for
        /// one. Every column has sortable "0", so this layout turns sorting off everywhere, unlike
        /// the branch, brand, category and supplier totals layouts.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // item_no uses the itemNo formatter, the only one in this layout other than qty.
            // stock_qty, njcstock_qty and jcstock_qty align right with the qty formatter. Only
            // stock_qty gets cellCss "stockQty", so the two consignment columns keep the default
            // cell style. Text columns align left, except unit_no and item_size, which are
            // narrower at width 60. All headers are centered.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting { flag = "RptStockQueryWSAnalyze", field = "branch_no", title = "分店编码", width = 80, align = "left", halign = "center",  formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 0,editable = "", operId = "" },
                new t_sys_grid_column_setting { flag = "RptStockQueryWSAnalyze", field = "branch_name", title = "分店名称", width = 100, align = "left", halign = "center",  formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 1 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQueryWSAnalyze", field = "item_no", title = "货号", width = 100, align = "left", halign = "center",  formatter = "itemNo", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 2 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQueryWSAnalyze", field = "item_name", title = "品名", width = 130, align = "left", halign = "center",  formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 3 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQueryWSAnalyze", field = "item_subno", title = "自编码", width = 100, align = "left", halign = "center",  formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 4 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQueryWSAnalyze", field = "item_subname", title = "简称", width = 100, align = "left", halign = "center",  formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 5 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQueryWSAnalyze", field = "unit_no", title = "单位", width = 60, align = "left", halign = "center",  formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 6 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQueryWSAnalyze", field = "item_size", title = "规格", width = 60, align = "left", halign = "center",  formatter = "", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "",  orderIndex = 7,editable = "" , operId = "" },
                new t_sys_grid_column_setting { flag = "RptStockQueryWSAnalyze", field = "stock_qty", title = "库存数量", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 8 ,editable = "", operId = "", cellCss = "stockQty"},
                new t_sys_grid_column_setting { flag = "RptStockQueryWSAnalyze", field = "njcstock_qty", title = "无寄存库存", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 9 ,editable = "", operId = ""},
                new t_sys_grid_column_setting { flag = "RptStockQueryWSAnalyze", field = "jcstock_qty", title = "寄存库存", width = 90, align = "right",  halign = "center", formatter = "qty", editor = "", sortable = "0", hidden = "0", checkbox = "0", isPrint = "1", styler = "", orderIndex = 10 ,editable = "", operId = ""},
            };
            // The list is built inside the call, so changes a caller makes do not carry over.
            return list;
        }
    }
}
