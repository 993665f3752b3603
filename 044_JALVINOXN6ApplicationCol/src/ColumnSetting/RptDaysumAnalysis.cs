/*
 * Provides the column layout for the RptDaysumAnalysis detail grid as a fresh list of 24
 * t_sys_grid_column_setting entries that all share one flag. The columns run from branch, date,
 * item, category and brand identifiers through opening, movement and closing quantities to an
 * input-tax amount, region codes, a memo and a deduction amount. Identifier and text columns are
 * left-aligned with no formatter, quantity columns are right-aligned with "qty", and the two money
 * columns use "amount". oper_date is left-aligned with "date". The three ClassSum layouts reuse a
 * subset of these fields with the same widths, sortable values and orderIndex numbers.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 日进销存组成分析明细
    /// </summary>
    public class RptDaysumAnalysis : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a new list, so callers own what they receive and may modify it
        /// without affecting later calls. The entries are listed in strictly rising orderIndex
        /// order, so sorting by that field gives back the same sequence as the listing.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex climbs from 0 to 9 across the identifier columns and init_qty. It then
            // steps by two from 12 to 26 across the movement quantities, jumps to 31 for oo_qty
            // and 37 for purchase_tax, and runs 40 to 43 for the region, memo and deduction
            // columns. For example, pi_qty at 12 directly follows init_qty at 9, and no entry uses
            // 10 or 11. A column inserted between them would need a value in such a gap to keep
            // listing order and orderIndex order the same.
            List<t_sys_grid_column_setting> columnList = new List<t_sys_grid_column_setting>()
           {
                new t_sys_grid_column_setting()
                {
                    // Every entry here sets the whole property set explicitly, so nothing relies
                    // on the entity's initial values. halign is "center", hidden "0", checkbox "0"
                    // and isPrint "1" throughout, and editor, styler, editable and operId are
                    // empty strings. sortable is "1" except for oper_date, branch_clsno,
                    // branch_clsname, offline_memo and kb_sale_amt, which are "0". Widths follow a
                    // pattern: 90 for most codes, 110 for names and quantities, 120 to 150 for
                    // item_no, item_name, the memo and kb_sale_amt. The flag literal is repeated
                    // in each entry, so all 24 must match.
                    flag="RptDaysumAnalysis",
                    field = "branch_no",
                    title = "分店编码",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 0,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "branch_name",
                    title = "分店名称",
                    width = 110,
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
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "oper_date",
                    title = "期间",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "date",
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
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "item_no",
                    title = "货号",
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
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "item_name",
                    title = "品名",
                    width = 150,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 4,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "item_clsno",
                    title = "类别编码",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 5,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "item_clsname",
                    title = "类别名称",
                    width = 110,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "item_brand",
                    title = "品牌编码",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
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
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "brand_name",
                    title = "品牌名称",
                    width = 110,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 8,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "init_qty",
                    title = "期初数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 9,
                    editable = "",
                    operId = ""
                },
               new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "pi_qty",
                    title = "采购数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 12,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "so_qty",
                    title = "批发数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 14,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "mi_qty",
                    title = "调入数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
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
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "mo_qty",
                    title = "调出数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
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
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "pos_qty",
                    title = "pos数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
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
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "pos_ret_qty",
                    title = "pos退货数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 22,
                    editable = "",
                    operId = ""
                },
                   new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "pos_send_qty",
                    title = "pos赠送数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 24,
                    editable = "",
                    operId = ""
                },
                   new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "settle_qty",
                    title = "结存数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 26,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "oo_qty",
                    title = "其它数量",
                    width = 110,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 31,
                    editable = "",
                    operId = ""
                },
               new t_sys_grid_column_setting()//采购流转税
                {
                    flag="RptDaysumAnalysis",
                    field = "purchase_tax",
                    title = "进项税",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "1",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 37,
                    editable = "",
                    operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "branch_clsno",
                    title = "区域编码",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 40,
                    editable = "",
                    operId = ""
                },
                new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "branch_clsname",
                    title = "区域名称",
                    width = 90,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 41,
                    editable = "",
                    operId = ""
                },
               new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "offline_memo",
                    title = "特殊说明",
                    width = 120,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 42,
                    editable = "",
                    operId = ""
                },
                 new t_sys_grid_column_setting()
                {
                    flag="RptDaysumAnalysis",
                    field = "kb_sale_amt",
                    title = "销售扣补金额",
                    width = 120,
                    align = "right",
                    halign = "center",
                    formatter = "amount",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 43,
                    editable = "",
                    operId = ""
                }



           };
            // Returns the 24 entries in declaration order. The ClassSum layouts copy their shared
            // columns' settings from this list by value rather than by reference, so a change here
            // is not reflected there.
            return columnList;
        }

    }
}
