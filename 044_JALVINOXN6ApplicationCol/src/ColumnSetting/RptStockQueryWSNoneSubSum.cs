/*
 * Supplies a fixed column layout for a per-branch stock query grid, returned by Get as a list of
 * t_sys_grid_column_setting rows. Its columns mirror the RptStockQueryWS layout in this document
 * with three differences visible in the code: every row is sortable ("1" rather than "0"), there
 * is a hidden sup_no column before sup_name, and there is no purchase_spec column. Get takes no
 * inputs and reads no state, so every call yields an equal list.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings with a single Get method and no fields. Each row's flag string is
    /// this class name, which differs from the flag used by RptStockQueryWS.
    /// </summary>
    public class RptStockQueryWSNoneSubSum : IColumnSettings
    {
        /// <summary>
        /// Builds 23 rows. The leading thirteen rows, through large_qty, carry orderIndex values
        /// from 0 to 11 that never decrease along the list. The category, brand, branch area and
        /// supplier rows run from 25 to 32. item_subname, listed after sup_name, carries 5, and
        /// item_englishname ends at 33. Worked example: sorting by orderIndex would move
        /// item_subname (5) up among the item identity columns, while list order keeps it after
        /// sup_name (32).
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Widths are 60 for unit_no and item_size, and 80 for branch_no and the category,
            // brand, area and sup_no columns. item_rem, item_supcust and the three quantity
            // columns get 90. Branch, item and supplier names, item_subno, item_subname and
            // sale_flag get 100 to 130, and item_englishname gets 200. Only item_no uses the
            // itemNo formatter key. stock_qty, jcstock_qty and large_qty use qty with right
            // alignment, and every other row is left aligned.
            var result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // Flags are strings. sortable is "1" on every row. hidden is "1" and isPrint
                    // "0" on sale_flag, sup_no and item_englishname, so sup_no is defined but
                    // neither shown nor printed, while sup_name beside it is. editor, styler,
                    // editable and operId are empty throughout.
                    flag = "RptStockQueryWSNoneSubSum",
                    field = "branch_no",
                    title="分店编码",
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
                    flag = "RptStockQueryWSNoneSubSum",
                    field = "branch_name",
                    title="分店名称",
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
                    flag = "RptStockQueryWSNoneSubSum",
                    field = "item_no",
                    title="货号",
                    width = new Nullable<int>(110),
                    align = "left",
                    halign = "center",
                    formatter = "itemNo",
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
                    flag = "RptStockQueryWSNoneSubSum",
                    field = "item_name",
                    title="品名",
                    width = new Nullable<int>(130),
                    align = "left",
                    halign = "center",
                    formatter = "",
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
                    flag = "RptStockQueryWSNoneSubSum",
                    field = "item_subno",
                    title="自编码",
                    width = new Nullable<int>(110),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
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
                    flag = "RptStockQueryWSNoneSubSum",
                    field = "item_rem",
                    title="助记码",
                    width = new Nullable<int>(90),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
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
                    flag = "RptStockQueryWSNoneSubSum",
                    field = "item_supcust",
                    title="第三方编码",
                    width = new Nullable<int>(90),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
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
                    flag = "RptStockQueryWSNoneSubSum",
                    field = "unit_no",
                    title="单位",
                    width = new Nullable<int>(60),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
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
                    flag = "RptStockQueryWSNoneSubSum",
                    field = "item_size",
                    title="规格",
                    width = new Nullable<int>(60),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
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
                    flag = "RptStockQueryWSNoneSubSum",
                    field = "sale_flag",
                    title="参考商品状态",
                    width = new Nullable<int>(100),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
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
                    flag = "RptStockQueryWSNoneSubSum",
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
                    orderIndex = new Nullable<int>(10),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQueryWSNoneSubSum",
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
                    orderIndex = new Nullable<int>(10),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQueryWSNoneSubSum",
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
                    orderIndex = new Nullable<int>(11),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWSNoneSubSum",
                    field = "item_clsno",
                    title="类别编码",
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
                    orderIndex = new Nullable<int>(25),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWSNoneSubSum",
                    field = "item_clsname",
                    title="类别名称",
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
                    orderIndex = new Nullable<int>(26),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWSNoneSubSum",
                    field = "item_brand",
                    title="品牌编码",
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
                    orderIndex = new Nullable<int>(27),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWSNoneSubSum",
                    field = "item_brandname",
                    title="品牌名称",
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
                    orderIndex = new Nullable<int>(28),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWSNoneSubSum",
                    field = "branch_clsno",
                    title="区域编码",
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
                    orderIndex = new Nullable<int>(29),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWSNoneSubSum",
                    field = "branch_clsname",
                    title="分店区域",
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
                    orderIndex = new Nullable<int>(30),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWSNoneSubSum",
                    field = "sup_no",
                    title="供应商编码",
                    width = new Nullable<int>(80),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "0",
                    isPrint = "0",
                    styler = "",
                    orderIndex = new Nullable<int>(31),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWSNoneSubSum",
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
                    orderIndex = new Nullable<int>(32),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQueryWSNoneSubSum",
                    field = "item_subname",
                    title="简称",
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
                    orderIndex = new Nullable<int>(5),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                flag = "RptStockQueryWSNoneSubSum",
                    field = "item_englishname",
                    title="商品英文名称",
                    width = new Nullable<int>(200),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "1",
                    checkbox = "",
                    isPrint = "0",
                    styler = "",
                    orderIndex = new Nullable<int>(33),
                    editable = "",
                    operId = ""
                }
            };

            // Returns the list in declaration order, with no sorting by orderIndex and no checking
            // of values. A new list is built on each call, so callers may change it freely.
            return result;
        }
    }
}
