/*
 * Builds a hard-coded list of six t_sys_grid_column_setting records flagged
 * "RptProfitAnalysisPosSumNoGroup". They have the same fields, titles, widths, alignments and
 * sortable value as RptProfitAnalysisPosSum. The two layouts differ only in the flag string and in
 * sale_way's orderIndex, which is 5 here. Each Get call creates fresh objects, so no entry is
 * shared between callers.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Declares no fields, so instances are interchangeable. It is exposed as IColumnSettings so it
    /// can be handled alongside the other column-setting classes.
    /// </summary>
    public class RptProfitAnalysisPosSumNoGroup : IColumnSettings
    {
        /// <summary>
        /// Has no preconditions or required call order. Repeated calls always yield six entries in
        /// the order branch_no, branch_name, voucher_no, oper_id, memo, sale_way.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 1, 2, 3, 4, 20, 5 down the list, so ordering by orderIndex places
            // sale_way (5) before memo (20) even though memo is listed first. Sorted by
            // orderIndex, the sequence is branch_no, branch_name, voucher_no, oper_id, sale_way,
            // memo.
            var columnSettings = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // The flag literal is repeated on every entry rather than taken from a shared
                    // constant, so renaming it means editing all six occurrences. Every entry uses
                    // halign "center", sortable "1", hidden "0", checkbox "0", isPrint "1", and
                    // empty formatter, editor, styler, editable and operId. voucher_no is the
                    // widest column at 150 and sale_way the narrowest at 60.
                    flag = "RptProfitAnalysisPosSumNoGroup",
                    field = "branch_no",
                    title = "分店编码",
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
                    orderIndex = 1,
                    editable = "",
                    operId = ""
                    
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisPosSumNoGroup",
                    field = "branch_name",
                    title = "分店名称",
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
                    orderIndex = 2,
                    editable = "",
                    operId = ""
                    
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisPosSumNoGroup",
                    field = "voucher_no",
                    title = "销售单号",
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
                    orderIndex = 3,
                    editable = "",
                    operId = ""
                    
                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisPosSumNoGroup",
                    field = "oper_id",
                    title = "收银员",
                    width = 90,
                    align = "right",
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
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisPosSumNoGroup",
                    field = "memo",
                    title = "备注",
                    width = 90,
                    align = "right",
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
                    flag = "RptProfitAnalysisPosSumNoGroup",
                    field = "sale_way",
                    title = "经营方式",
                    width = 60,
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
            };

            // The list is returned unfiltered: no entry is dropped or reordered by hidden,
            // sortable or orderIndex before the caller sees it.
            return columnSettings;
        }
    }
}
