/*
 * Gives the column layout for the report grid keyed "RptBadsaleItemNoBranch": the item, its codes,
 * size, supplier, stock, period sales, latest sale, purchase and delivery dates, category, brand,
 * operating mode and introduction date, with no store columns. Get builds the sixteen entries
 * inline from constants and keeps no state, so every call yields a separate new list. The entries
 * match those of RptBadsaleItemContainDiDo minus branch_no and branch_name, with the same titles,
 * widths and orderIndex numbers. Those shared column definitions have to be kept in step between
 * the two classes by hand.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// Every entry here sets sortable to "1". This is where the layout differs from the branch
    /// variant, which leaves item_no unsortable and item_subno, item_size and sup_flag with an
    /// empty sortable. Changing sortability in one class does not carry over to the other.
    /// </summary>
    public class RptBadsaleItemNoBranch : IColumnSettings
    {
        /// <summary>
        /// orderIndex starts at 2, not 0, because the numbers are taken unchanged from the branch
        /// variant, where 0 and 1 belong to the branch columns. They then run 2, 4, 5, 6, 7, 13, 15
        /// through 22, with item_subno and item_size both at 4. The written order of the list is
        /// the sequence this code fixes.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // editor is "span" on item_subno, item_size, supcust_no and main_sup and empty
            // elsewhere. checkbox is "" on those four and on sup_flag, "0" on the others.
            // supcust_no keeps isPrint "0" while hidden stays "0", the same marking it has in the
            // branch variant.
            return new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // flag carries the "RptBadsaleItemNoBranch" literal on all sixteen entries and
                    // is the only field naming this report. Quantities (stock_qty, sale_qty) use
                    // "qty" and right alignment. build_date uses "date", the three latest-date
                    // columns are centred with no formatter, the remaining columns are left
                    // aligned, and every header is centred.
                    flag = "RptBadsaleItemNoBranch",
                    field = "item_no",
                    priority = null,
                    title = "货号",
                    width = 130,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "item_name",
                    priority = null,
                    title = "品名",
                    width = 200,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "item_subno",
                    priority = null,
                    title = "自编码",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "item_size",
                    priority = null,
                    title = "规格",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "supcust_no",
                    priority = null,
                    title = "供应商编码",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "0",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "main_sup",
                    priority = null,
                    title = "供应商名称",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "stock_qty",
                    priority = null,
                    title = "库存",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 7,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "sale_qty",
                    priority = null,
                    title = "期间销量",
                    width = 80,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 13,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "last_saledate",
                    priority = null,
                    title = "最近销售日期",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 15,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "last_pmdate",
                    priority = null,
                    title = "最近采购日期",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 16,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "last_dmdate",
                    priority = null,
                    title = "最近配送日期",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 17,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "item_clsno",
                    priority = null,
                    title = "类别编码",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 18,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "item_clsname",
                    priority = null,
                    title = "类别名称",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 19,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "brand_name",
                    priority = null,
                    title = "品牌",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 20,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "sup_flag",
                    priority = null,
                    title = "经营方式",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 21,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemNoBranch",
                    field = "build_date",
                    priority = null,
                    title = "引进日期",
                    width = 100,
                    align = "center",
                    halign = "center",
                    formatter = "date",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 22,
                    editable = "",
                    operId = ""
                }
            };
        }
    }
}
