/*
 * Supplies a fixed column layout for a per-branch stock query grid as a list of
 * t_sys_grid_column_setting rows built by Get. Rows cover branch code and name, item identity
 * fields, unit and size, three right-aligned quantity columns, and category, brand, branch area,
 * supplier and purchase spec columns. Every row has sortable set to "0", unlike the other layouts
 * in this document, which set it to "1". Two rows, sale_flag and item_englishname, are hidden and
 * excluded from printing. Get has no inputs and reads no shared state, so each call yields an
 * equal list.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with Get as its only member and no fields. The flag string on
    /// every row equals the class name.
    /// </summary>
    public class RptStockQueryWS : IColumnSettings
    {
        /// <summary>
        /// Builds 23 rows whose orderIndex does not follow list position. The first thirteen rows
        /// take 0 to 12. The category, brand, branch area and supplier-name rows then jump to 26
        /// through 32. item_subname, placed near the end of the list, carries 6, and purchase_spec
        /// and item_englishname follow with 33 and 34. For example, sorting the result by
        /// orderIndex would move item_subname from after sup_name up among the first columns, while
        /// keeping list order leaves it there.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Widths range from 60 for unit_no and item_size to 200 for the hidden
            // item_englishname. item_no is the only row with the itemNo formatter key. stock_qty,
            // jcstock_qty, large_qty and purchase_spec use qty with right alignment, and every
            // other row is left aligned. A new list is created per call, so callers may change
            // rows without affecting later calls.
            var result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Flag values are strings. sortable is "0" on all rows. hidden is "1" and
                    // isPrint "0" only on sale_flag and item_englishname, and every other row is
                    // visible and printable. editor, styler, editable and operId are empty on
                    // every row.
                    flag = "RptStockQueryWS",
                    field = "branch_no",
                    title="分店编码",
                    width = new Nullable<int>(80),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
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
                    flag = "RptStockQueryWS",
                    field = "branch_name",
                    title="分店名称",
                    width = new Nullable<int>(100),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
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
                    flag = "RptStockQueryWS",
                    field = "item_no",
                    title="货号",
                    width = new Nullable<int>(110),
                    align = "left",
                    halign = "center",
                    formatter = "itemNo",
                    editor = "",
                    sortable = "0",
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
                    flag = "RptStockQueryWS",
                    field = "item_name",
                    title="品名",
                    width = new Nullable<int>(130),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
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
                    flag = "RptStockQueryWS",
                    field = "item_subno",
                    title="自编码",
                    width = new Nullable<int>(110),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(4),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQueryWS",
                    field = "item_rem",
                    title="助记码",
                    width = new Nullable<int>(90),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(5),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQueryWS",
                    field = "item_supcust",
                    title="第三方编码",
                    width = new Nullable<int>(90),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(6),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQueryWS",
                    field = "unit_no",
                    title="单位",
                    width = new Nullable<int>(60),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(7),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQueryWS",
                    field = "item_size",
                    title="规格",
                    width = new Nullable<int>(60),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(8),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                        {
                    flag = "RptStockQueryWS",
                    field = "sale_flag",
                    title="参考商品状态",
                    width = new Nullable<int>(100),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = new Nullable<int>(9),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQueryWS",
                    field = "stock_qty",
                    title="库存数量",
                    width = new Nullable<int>(90),
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(10),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQueryWS",
                    field = "jcstock_qty",
                    title="寄存库存",
                    width = new Nullable<int>(90),
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(11),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQueryWS",
                    field = "large_qty",
                    title="装箱数",
                    width = new Nullable<int>(90),
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(12),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWS",
                    field = "item_clsno",
                    title="类别编码",
                    width = new Nullable<int>(80),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(26),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWS",
                    field = "item_clsname",
                    title="类别名称",
                    width = new Nullable<int>(80),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(27),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWS",
                    field = "item_brand",
                    title="品牌编码",
                    width = new Nullable<int>(80),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(28),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWS",
                    field = "item_brandname",
                    title="品牌名称",
                    width = new Nullable<int>(80),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(29),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWS",
                    field = "branch_clsno",
                    title="区域编码",
                    width = new Nullable<int>(80),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(30),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWS",
                    field = "branch_clsname",
                    title="分店区域",
                    width = new Nullable<int>(80),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(31),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWS",
                    field = "sup_name",
                    title="供应商名称",
                    width = new Nullable<int>(100),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(32),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQueryWS",
                    field = "item_subname",
                    title="简称",
                    width = new Nullable<int>(100),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(6),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWS",
                    field = "purchase_spec",
                    title="进货规格",
                    width = new Nullable<int>(100),
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(33),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWS",
                    field = "item_englishname",
                    title="商品英文名称",
                    width = new Nullable<int>(200),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "1",
                    checkbox = "",
                    isPrint = "0",
                    styler = "",
                    orderIndex = new Nullable<int>(34),
                    editable = "",
                    operId = ""
                }
            };

            // Returns the list in declaration order without sorting on orderIndex. Both the gap
            // between 12 and 26 and the position of item_subname are therefore left to whoever
            // consumes the list.
            return result;
        }
    }
}
