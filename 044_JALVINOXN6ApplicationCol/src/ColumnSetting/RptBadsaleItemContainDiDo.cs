/*
 * Defines the column layout for the report grid keyed "RptBadsaleItemContainDiDo". For each store
 * (branch number and name) it lists an item with its codes, size, supplier, stock, period sales
 * quantity, latest sale, purchase and delivery dates, category, brand, operating mode and
 * introduction date. Get builds all eighteen entries inline with object initializers, using no
 * input or shared state, and returns a new list on every call. RptBadsaleItemNoBranch carries the
 * same item columns without the two branch columns, so layout changes meant for both reports have
 * to be repeated there.
 */
namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    using System.Collections.Generic;
    using JALVINO.XN6.Entity;

    /// <summary>
    /// Sortability differs from column to column. branch_no and item_no set sortable to "0";
    /// item_subno, item_size and sup_flag leave it as an empty string; every other entry sets "1".
    /// RptBadsaleItemNoBranch sets "1" for item_no, item_subno, item_size and sup_flag, so the two
    /// reports do not treat their shared columns alike for sorting. Keep this in mind when aligning
    /// the two layouts.
    /// </summary>
    public class RptBadsaleItemContainDiDo : IColumnSettings
    {
        /// <summary>
        /// The entries are written in orderIndex order, from 0 for branch_no up to 22 for
        /// build_date. The numbers are not consecutive: after stock_qty at 7 they jump to 13 for
        /// sale_qty, then 15 and 16 through 22. A new column can therefore often take a free number
        /// between two existing ones without renumbering the rest.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Four entries, item_subno, item_size, supcust_no and main_sup, set editor to "span";
            // every other entry leaves editor empty. checkbox is "0" on most entries but "" on
            // those four and on sup_flag. supcust_no is the only entry whose isPrint is "0",
            // although its hidden is "0" like the rest, so it is marked visible yet set apart from
            // the printed columns.
            return new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // Every entry repeats the "RptBadsaleItemContainDiDo" flag literal, the only
                    // value naming the report these rows serve. The two quantity columns,
                    // stock_qty and sale_qty, use the "qty" formatter and right alignment.
                    // build_date uses the "date" formatter, while the three latest-date columns
                    // are centred but carry no formatter. Every other column is left aligned
                    // without a formatter, and all headers are centred.
                    flag = "RptBadsaleItemContainDiDo",
                    field = "branch_no",
                    priority = null,
                    title = "分店编号",
                    width = 80,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemContainDiDo",
                    field = "branch_name",
                    priority = null,
                    title = "分店名称",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptBadsaleItemContainDiDo",
                    field = "item_no",
                    priority = null,
                    title = "货号",
                    width = 130,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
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
                    flag = "RptBadsaleItemContainDiDo",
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
                    flag = "RptBadsaleItemContainDiDo",
                    field = "item_subno",
                    priority = null,
                    title = "自编码",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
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
                    flag = "RptBadsaleItemContainDiDo",
                    field = "item_size",
                    priority = null,
                    title = "规格",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "span",
                    sortable = "",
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
                    flag = "RptBadsaleItemContainDiDo",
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
                    flag = "RptBadsaleItemContainDiDo",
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
                    flag = "RptBadsaleItemContainDiDo",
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
                    flag = "RptBadsaleItemContainDiDo",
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
                    flag = "RptBadsaleItemContainDiDo",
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
                    flag = "RptBadsaleItemContainDiDo",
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
                    flag = "RptBadsaleItemContainDiDo",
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
                    flag = "RptBadsaleItemContainDiDo",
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
                    flag = "RptBadsaleItemContainDiDo",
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
                    flag = "RptBadsaleItemContainDiDo",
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
                    flag = "RptBadsaleItemContainDiDo",
                    field = "sup_flag",
                    priority = null,
                    title = "经营方式",
                    width = 103,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "",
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
                    flag = "RptBadsaleItemContainDiDo",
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
