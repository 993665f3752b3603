/*
 * Builds a hard-coded list of eleven t_sys_grid_column_setting records flagged
 * "RptProfitAnalysisTotalClassNoGroup". The columns cover region, branch and item category codes
 * and names, business mode, sales quantity and three percentage columns (share of sales amount,
 * gross margin rate, share of gross profit). Fields, titles, widths, alignments, formatters and
 * orderIndex values match RptProfitAnalysisTotalClass entry for entry. The differences are the
 * flag string and sortable, which is "1" here on every entry except branch_clsno and
 * branch_clsname. Get returns new objects on every call and keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless IColumnSettings implementation with no fields and no constructor logic, so the
    /// layout depends on nothing outside Get.
    /// </summary>
    public class RptProfitAnalysisTotalClassNoGroup : IColumnSettings
    {
        /// <summary>
        /// Always returns eleven entries regardless of how or how often it is called. No input can
        /// make it return fewer.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex values follow list order: 0, 1, 2, 3, 4, 5, 6, 7, 9, 15, 16, so sorting
            // by them changes nothing. Values 8 and 10 to 14 are free, which leaves room to
            // insert, for example, a column with orderIndex 10 between rate_soamt (9) and
            // profit_rate (15) without renumbering.
            var columnSettings = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // sortable is "0" on this entry and on branch_clsname, and "1" on the nine
                    // entries that follow, so the two region columns are the only ones set apart
                    // by that value. All eleven entries share halign "center", hidden "0",
                    // checkbox "0", isPrint "1", and empty editor, styler, editable and operId.
                    // Width is 80 for the six left-aligned code and name columns, 60 for sale_way
                    // and 90 for the four right-aligned numeric ones. The numeric columns take
                    // formatter "qty" (so_qty) or "percent" (the three rates).
                    flag = "RptProfitAnalysisTotalClassNoGroup",
                    field = "branch_clsno",
                    title = "区域编码",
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
                    flag = "RptProfitAnalysisTotalClassNoGroup",
                    field = "branch_clsname",
                    title = "区域名称",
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
                    flag = "RptProfitAnalysisTotalClassNoGroup",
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
                    orderIndex = 2,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClassNoGroup",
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
                    orderIndex = 3,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClassNoGroup",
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
                    orderIndex = 4,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClassNoGroup",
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
                    orderIndex = 5,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClassNoGroup",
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
                    orderIndex = 6,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClassNoGroup",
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
                    orderIndex = 7,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClassNoGroup",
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
                    orderIndex = 9,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClassNoGroup",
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
                    orderIndex = 15,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClassNoGroup",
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
                    orderIndex = 16,
                    editable = "",
                    operId = ""

                },
            };

            // Returns the new list unchanged. Because both the list and its entries are created in
            // this call, edits made by one caller never reach another.
            return columnSettings;
        }
    }
}
