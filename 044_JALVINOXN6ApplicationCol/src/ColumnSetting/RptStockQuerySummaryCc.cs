/*
 * Supplies a fixed column layout for a stock query summary grid as a list of
 * t_sys_grid_column_setting rows. The single Get method builds the list from object initializers
 * and returns it. It has no input, branching or shared state, so its output is the same on every
 * call. Each row pairs a data field name with header text, a width, cell and header alignment, an
 * optional formatter key, string flags for sorting, hiding, checkbox and printing, and a position
 * in orderIndex. Every row carries the same flag string, which ties the whole set to this one
 * layout.
 */
using System;
using System.Collections.Generic;
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings through Get alone and holds no fields, so an instance is
    /// stateless and any number of instances give equal lists. The class name is repeated verbatim
    /// as the flag value of every row below. Renaming the class without changing those strings
    /// leaves the rows under the old name.
    /// </summary>
    public class RptStockQuerySummaryCc : IColumnSettings
    {
        /// <summary>
        /// Builds and returns 21 column rows with orderIndex 0 through 20, in the same order as
        /// they appear in the list, so list position and orderIndex agree in this layout. A new
        /// list and new row objects are created on each call. A caller may therefore change widths
        /// or hidden flags on the result without affecting later calls. Nothing here reads user or
        /// operator data, and operId is left empty on every row.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Widths fall into three groups. Most code, quantity and price columns (item_clsno,
            // item_no, item_size, stock_qty, sale_price, avg_price) get 110. item_clsname,
            // item_name and unit_no get 130. Every column from stock_amt onward gets 150, except
            // item_brand, which stays at 110. Every row uses left alignment for cells and centred
            // headers, numeric columns included.
            var result = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting()
                {
                    // The sortable, hidden, checkbox and isPrint values are strings holding "1" or
                    // "0" rather than booleans. In this layout every row is sortable, visible,
                    // printable and without a checkbox. A formatter key is set on only five rows:
                    // "amount" on stock_amt, notax_amt, jxc_diff_amt and stock_sale, and "qty" on
                    // purchase_qty. stock_qty, sale_price and avg_price carry an empty formatter
                    // string. editor, styler and editable are empty on every row.
                    flag = "RptStockQuerySummaryCc",
                    field = "item_clsno",
                    title="类别编码",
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
                    orderIndex = new Nullable<int>(0),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "item_clsname",
                    title="类别名称",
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
                    orderIndex = new Nullable<int>(1),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "item_no",
                    title="货号",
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
                    orderIndex = new Nullable<int>(2),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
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
                    flag = "RptStockQuerySummaryCc",
                    field = "item_size",
                    title="规格",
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
                    flag = "RptStockQuerySummaryCc",
                    field = "unit_no",
                    title="单位",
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
                    orderIndex = new Nullable<int>(5),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "stock_qty",
                    title="库存数量",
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
                    orderIndex = new Nullable<int>(6),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "sale_price",
                    title="零售价",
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
                    orderIndex = new Nullable<int>(7),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "avg_price",
                    title="平均成本价",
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
                    orderIndex = new Nullable<int>(8),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "stock_amt",
                    title="成本金额",
                    width = new Nullable<int>(150),
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(9),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "notax_amt",
                    title="不含税成本金额",
                    width = new Nullable<int>(150),
                    align = "left",
                    halign = "center",
                    formatter = "amount",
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
                    flag = "RptStockQuerySummaryCc",
                    field = "jxc_diff_amt",
                    title="进销差价金额",
                    width = new Nullable<int>(150),
                    align = "left",
                    halign = "center",
                    formatter = "amount",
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
                    flag = "RptStockQuerySummaryCc",
                    field = "stock_sale",
                    title="库存售价金额",
                    width = new Nullable<int>(150),
                    align = "left",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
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
                    flag = "RptStockQuerySummaryCc",
                    field = "purchase_qty",
                    title="箱装数",
                    width = new Nullable<int>(150),
                    align = "left",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(13),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "item_brand",
                    title="品牌编码",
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
                    orderIndex = new Nullable<int>(14),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "item_brandname",
                    title="品牌名称",
                    width = new Nullable<int>(150),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(15),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "item_subno",
                    title="自编码",
                    width = new Nullable<int>(150),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(16),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "item_subname",
                    title="商品简称",
                    width = new Nullable<int>(150),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(17),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "main_supcust",
                    title="主供应商",
                    width = new Nullable<int>(150),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(18),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "sup_name",
                    title="供应商名称",
                    width = new Nullable<int>(150),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(19),
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag = "RptStockQuerySummaryCc",
                    field = "purchase_tax",
                    title="进项税率",
                    width = new Nullable<int>(150),
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = new Nullable<int>(20),
                    editable = "",
                    operId = ""
                }
            };

            // Returns the freshly built list as is, without sorting by orderIndex or checking any
            // value, so any reordering or filtering is left to the caller.
            return result;
        }
    }
}
