/*
 * Builds a hard-coded list of seven t_sys_grid_column_setting records flagged
 * "RptProfitAnalysisTotalMidClassSum". The columns cover item category code and name, business
 * mode, sales quantity, share of sales amount, gross margin rate and share of gross profit. Apart
 * from the flag, every value matches RptProfitAnalysisTotalClassSum, so a change meant for both
 * layouts has to be made in each. Compared with RptProfitAnalysisTotalMidClassSumNoGroup, the only
 * other difference is sortable, which is "0" on all seven entries here.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields or constructor logic, so any instance of this IColumnSettings implementation
    /// returns the same columns.
    /// </summary>
    public class RptProfitAnalysisTotalMidClassSum : IColumnSettings
    {
        /// <summary>
        /// Has no parameters and no branches, so the result is always the same seven entries and
        /// never empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex rises with list order as 1, 2, 3, 4, 6, 12, 13, leaving 5 and 7 to 11
            // unused. As a result, profit_rate (12) directly follows rate_soamt (6) in any
            // orderIndex sort.
            var columnSettings = new List<t_sys_grid_column_setting>
            {
               new t_sys_grid_column_setting
                {
                    // item_clsno and item_clsname are 80 wide and sale_way is 60 wide, all
                    // left-aligned. so_qty, rate_soamt, profit_rate and rate_profit are 90 wide
                    // and right-aligned, with formatter "qty" on so_qty and "percent" on the other
                    // three. All entries share halign "center", sortable "0", hidden "0", checkbox
                    // "0", isPrint "1", and empty editor, styler, editable and operId.
                    flag = "RptProfitAnalysisTotalMidClassSum",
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
                    flag = "RptProfitAnalysisTotalMidClassSum",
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
                    flag = "RptProfitAnalysisTotalMidClassSum",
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
                    flag = "RptProfitAnalysisTotalMidClassSum",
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
                    flag = "RptProfitAnalysisTotalMidClassSum",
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
                    flag = "RptProfitAnalysisTotalMidClassSum",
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
                    flag = "RptProfitAnalysisTotalMidClassSum",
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

            // Returns the list created in this call, so each caller gets its own seven objects and
            // edits to them do not leak into later calls.
            return columnSettings;
        }
    }
}
