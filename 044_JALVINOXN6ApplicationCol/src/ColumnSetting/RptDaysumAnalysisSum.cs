/*
 * Provides the default grid layout for the summary of a daily stock-flow breakdown report. It
 * holds branch, item, category and brand identity columns, then quantities for opening stock,
 * purchase, wholesale, transfer in and out, POS sale, return and gift, closing stock and other
 * movements. After those come input tax, branch region code and name, a special note and a sales
 * deduction amount. Get writes out all twenty-three entries as full object initializers with the
 * same literal flag and returns them as a new list. Nothing stamps flags or fills defaults
 * afterwards, so every property comes from the literals here.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// 日进销存组成分析汇总
    /// </summary>
    public class RptDaysumAnalysisSum : IColumnSettings
    {
        /// <summary>
        /// Each call builds new entries, so changes a caller makes to one returned list never reach
        /// another call's list.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values are not consecutive: 0 and 1, then 3 to 9, then even numbers 12 to
            // 26 for the movement quantities, then 31, 37 and 40 to 43. Entries are written in
            // ascending orderIndex, so position and index differ from the third entry on; item_no
            // sits at position 2 with orderIndex 3, and settle_qty at position 16 with orderIndex
            // 26. Identity columns align left with no formatter, quantities align right with
            // "qty", and purchase_tax and kb_sale_amt use "amount".
            List<t_sys_grid_column_setting> columnList = new List<t_sys_grid_column_setting>()
           {
               new t_sys_grid_column_setting()
                {
                    // The flag literal equals the class name but is not produced by nameof, so
                    // renaming the class leaves it unchanged; all twenty-three entries carry their
                    // own copy of the same value. Every entry has hidden "0", checkbox "0",
                    // isPrint "1" and a centered header. Sortable is "1" up to and including
                    // purchase_tax and "0" for the last four entries.
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
                    flag="RptDaysumAnalysisSum",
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
            // The list is returned in written order. Because orderIndex 40 to 42 places the two
            // region columns and the note after the tax column, they appear there rather than
            // beside the branch columns.
            return columnList;
        }

    }
}
