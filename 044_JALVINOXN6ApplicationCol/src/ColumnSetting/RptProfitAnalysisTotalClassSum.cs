/*
 * Builds a hard-coded list of seven t_sys_grid_column_setting records flagged
 * "RptProfitAnalysisTotalClassSum". Going by the titles, these are item category code and name,
 * business mode, sales quantity, share of sales amount, gross margin rate and share of gross
 * profit. Unlike RptProfitAnalysisTotalClass, it has no region or branch columns. Its entries
 * match RptProfitAnalysisTotalMidClassSum in every value except the flag, and match
 * RptProfitAnalysisTotalClassSumNoGroup except that sortable is "0" here on all seven.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so Get depends on nothing but its own literals and any instance gives the
    /// same result.
    /// </summary>
    public class RptProfitAnalysisTotalClassSum : IColumnSettings
    {
        /// <summary>
        /// Cannot fail or return an empty list, because there is no input or branching and every
        /// call returns the same seven entries.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex runs 1, 2, 3, 4, 6, 12, 13, rising with list order, so 5 and 7 to 11 are
            // unused. For example, a column given orderIndex 5 would fall between so_qty (4) and
            // rate_soamt (6) when sorted by orderIndex.
            var columnSettings = new List<t_sys_grid_column_setting>
            {
               new t_sys_grid_column_setting
                {
                    // All seven entries share halign "center", sortable "0", hidden "0", checkbox
                    // "0", isPrint "1", and empty editor, styler, editable and operId. The two
                    // category columns are 80 wide, sale_way is 60, and the four numeric columns
                    // are 90 wide and right-aligned. so_qty uses formatter "qty" and the three
                    // rate columns use "percent".
                    flag = "RptProfitAnalysisTotalClassSum",
                    field = "item_clsno",
                    title = "类别编码",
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
                    orderIndex = 1,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClassSum",
                    field = "item_clsname",
                    title = "类别名称",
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
                    orderIndex = 2,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClassSum",
                    field = "sale_way",
                    title = "经营方式",
                    width = 60,
                    align = "left",
                    halign = "center",
                    formatter = "",
                    editor = "",
                    sortable = "0",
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
                    flag = "RptProfitAnalysisTotalClassSum",
                    field = "so_qty",
                    title = "销售数量",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
                    editor = "",
                    sortable = "0",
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
                    flag = "RptProfitAnalysisTotalClassSum",
                    field = "rate_soamt",
                    title = "销售金额占比",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 6,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClassSum",
                    field = "profit_rate",
                    title = "毛利率",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 12,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClassSum",
                    field = "rate_profit",
                    title = "毛利占比",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
                    editor = "",
                    sortable = "0",
                    hidden = "0",
                    checkbox = "0",
                    isPrint = "1",
                    styler = "",
                    orderIndex = 13,
                    editable = "",
                    operId = ""

                },
            };

            // Hands back the list built in this call, so callers receive independent objects and
            // may change them freely.
            return columnSettings;
        }
    }
}
