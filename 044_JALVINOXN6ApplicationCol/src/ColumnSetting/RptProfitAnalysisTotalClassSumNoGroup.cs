/*
 * Builds a hard-coded list of seven t_sys_grid_column_setting records flagged
 * "RptProfitAnalysisTotalClassSumNoGroup", with item category code and name, business mode, sales
 * quantity and three percentage columns. Field, title, width, alignment, formatter and orderIndex
 * match RptProfitAnalysisTotalClassSum entry for entry. Apart from the flag, the only difference
 * is that sortable is "1" on every entry here rather than "0". Apart from the flag, it is also
 * identical to RptProfitAnalysisTotalMidClassSumNoGroup.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Implements IColumnSettings without fields or constructor logic, so the layout comes entirely
    /// from literals and no caller can influence it.
    /// </summary>
    public class RptProfitAnalysisTotalClassSumNoGroup : IColumnSettings
    {
        /// <summary>
        /// Every call returns the same seven entries in the same order, with no parameters to
        /// validate and no empty case.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex follows list order as 1, 2, 3, 4, 6, 12, 13, leaving gaps at 5 and at 7
            // through 11. A column inserted between rate_soamt (6) and profit_rate (12) could take
            // any value from 7 to 11 without renumbering the rest.
            var columnSettings = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // The flag literal is typed out on each of the seven entries, so changing it
                    // means changing all of them. Every entry uses halign "center", sortable "1",
                    // hidden "0", checkbox "0", isPrint "1", and empty editor, styler, editable
                    // and operId. Category columns are 80 wide and left-aligned and sale_way is 60
                    // wide. Numeric columns are 90 wide and right-aligned, with formatter "qty"
                    // for so_qty and "percent" for the rates.
                    flag = "RptProfitAnalysisTotalClassSumNoGroup",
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
                    flag = "RptProfitAnalysisTotalClassSumNoGroup",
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
                    flag = "RptProfitAnalysisTotalClassSumNoGroup",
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
                    flag = "RptProfitAnalysisTotalClassSumNoGroup",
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
                    flag = "RptProfitAnalysisTotalClassSumNoGroup",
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
                    flag = "RptProfitAnalysisTotalClassSumNoGroup",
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
                    flag = "RptProfitAnalysisTotalClassSumNoGroup",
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

            // Returns the freshly created list, which no other caller shares, so modifications
            // stay local to the caller that made them.
            return columnSettings;
        }
    }
}
