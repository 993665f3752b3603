/*
 * Builds a hard-coded list of seven t_sys_grid_column_setting records flagged
 * "RptProfitAnalysisTotalMidClassSumNoGroup": item category code and name, business mode, sales
 * quantity and three percentage columns. Every value except the flag matches
 * RptProfitAnalysisTotalClassSumNoGroup. It differs from RptProfitAnalysisTotalMidClassSum only in
 * the flag and in sortable, which is "1" on all seven entries here. Get keeps no state and creates
 * new objects each time it runs.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Carries no fields, so every instance produces the same layout. It is typed as
    /// IColumnSettings like its sibling classes.
    /// </summary>
    public class RptProfitAnalysisTotalMidClassSumNoGroup : IColumnSettings
    {
        /// <summary>
        /// Needs no setup and no particular call order. Because nothing is conditional, each call
        /// returns seven entries, never fewer.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List order and orderIndex agree: 1, 2, 3, 4, 6, 12, 13. Values 5 and 7 to 11 are
            // free, so, for example, a new column at orderIndex 5 would sort between so_qty (4)
            // and rate_soamt (6) without renumbering.
            var columnSettings = new List<t_sys_grid_column_setting>
            {
               new t_sys_grid_column_setting
                {
                    // The flag string is repeated on each entry, so renaming it means editing all
                    // seven places. All entries share halign "center", sortable "1", hidden "0",
                    // checkbox "0", isPrint "1", and empty editor, styler, editable and operId.
                    // Widths are 80 for the category columns, 60 for sale_way and 90 for the
                    // right-aligned numeric columns. The numeric columns use formatter "qty" for
                    // so_qty and "percent" for the rates.
                    flag = "RptProfitAnalysisTotalMidClassSumNoGroup",
                    field = "item_clsno",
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
                    orderIndex = 1,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalMidClassSumNoGroup",
                    field = "item_clsname",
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
                    orderIndex = 2,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalMidClassSumNoGroup",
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
                    orderIndex = 3,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalMidClassSumNoGroup",
                    field = "so_qty",
                    title = "销售数量",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "qty",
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
                    flag = "RptProfitAnalysisTotalMidClassSumNoGroup",
                    field = "rate_soamt",
                    title = "销售金额占比",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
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
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalMidClassSumNoGroup",
                    field = "profit_rate",
                    title = "毛利率",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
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
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalMidClassSumNoGroup",
                    field = "rate_profit",
                    title = "毛利占比",
                    width = 90,
                    align = "right",
                    halign = "center",
                    formatter = "percent",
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
            };

            // Returns the list as built. Because the list and its entries are created here, a
            // caller's changes affect only that caller's result.
            return columnSettings;
        }
    }
}
