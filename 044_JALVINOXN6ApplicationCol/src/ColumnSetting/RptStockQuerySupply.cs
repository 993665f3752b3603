/*
 * Supplies a fixed five-column layout for a stock query grid keyed by supplier, built and returned
 * by Get with no inputs or shared state. Rows run from supplier code and name to three quantity
 * columns: stock_qty, jcstock_qty and large_qty.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless implementation of IColumnSettings with no fields; each row's flag string repeats
    /// the class name.
    /// </summary>
    public class RptStockQuerySupply : IColumnSettings
    {
        /// <summary>
        /// Creates a new list on every call, so callers may alter the returned rows freely;
        /// orderIndex runs 0 to 4 in list order.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // The two supplier text columns are left aligned at widths 80 and 100. The three
            // quantity columns are right aligned at width 90 and use the qty formatter key.
            var result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // All five rows are sortable, visible, printable and without a checkbox, each
                    // flag held as the string "1" or "0".
                    flag = "RptStockQuerySupply",
                    field = "supcust_no",
                    title="供应商编码",
                    width = new Nullable<int>(80),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(0),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySupply",
                    field = "sup_name",
                    title="供应商名称",
                    width = new Nullable<int>(100),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(1),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySupply",
                    field = "stock_qty",
                    title="库存数量",
                    width = new Nullable<int>(90),
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(2),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySupply",
                    field = "jcstock_qty",
                    title="寄存库存",
                    width = new Nullable<int>(90),
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(3),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySupply",
                    field = "large_qty",
                    title="装箱数",
                    width = new Nullable<int>(90),
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(4),
                    editable = "",
                    operId = ""
                }
            };

            // Returned unsorted, since list order already matches orderIndex here.
            return result;
        }
    }
}
