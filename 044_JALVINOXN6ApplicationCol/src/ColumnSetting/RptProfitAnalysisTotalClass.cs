/*
 * Builds a hard-coded list of eleven t_sys_grid_column_setting records flagged
 * "RptProfitAnalysisTotalClass". By their Chinese titles, the columns cover region code and name,
 * branch code and name, item category code and name and business mode. These are followed by four
 * numeric columns: sales quantity, share of sales amount, gross margin rate and share of gross
 * profit. Every entry has sortable "0", whereas RptProfitAnalysisTotalClassNoGroup has the same
 * fields and widths but sets sortable to "1" on nine of them. Get keeps no state and returns newly
 * created objects on each call.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Holds no fields and relies on the implicit constructor, so any instance produces the
    /// identical layout. The IColumnSettings type lets it be used wherever the other column-setting
    /// classes are.
    /// </summary>
    public class RptProfitAnalysisTotalClass : IColumnSettings
    {
        /// <summary>
        /// Has no input and no branching, so every call yields the same eleven entries and can
        /// neither return an empty list nor fail on data.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex starts at 0 with branch_clsno, unlike RptProfitAnalysisPosSum and the
            // ClassSum layouts, which begin at 1. It also leaves gaps: so_qty is 7, rate_soamt 9,
            // profit_rate 15 and rate_profit 16, so 8 and 10 to 14 are unused. The values rise in
            // list order (0, 1, 2, 3, 4, 5, 6, 7, 9, 15, 16), so sorting by orderIndex keeps the
            // list sequence. A new column could take an unused value such as 8 to sit between
            // so_qty and rate_soamt.
            var columnSettings = new List<t_sys_grid_column_setting>
            {
                new t_sys_grid_column_setting
                {
                    // The six code and name columns are 80 wide and left-aligned, sale_way is 60
                    // wide and left-aligned, and the four numeric columns are 90 wide and
                    // right-aligned. Formatter is "qty" for so_qty, "percent" for rate_soamt,
                    // profit_rate and rate_profit, and empty elsewhere. Every entry shares halign
                    // "center", sortable "0", hidden "0", checkbox "0", isPrint "1", and empty
                    // editor, styler, editable and operId.
                    flag = "RptProfitAnalysisTotalClass",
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
                    flag = "RptProfitAnalysisTotalClass",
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
                    flag = "RptProfitAnalysisTotalClass",
                    field = "branch_no",
                    title = "分店编码",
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
                    flag = "RptProfitAnalysisTotalClass",
                    field = "branch_name",
                    title = "分店名称",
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
                    orderIndex = 3,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClass",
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
                    orderIndex = 4,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClass",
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
                    orderIndex = 5,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClass",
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
                    orderIndex = 6,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClass",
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
                    orderIndex = 7,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClass",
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
                    orderIndex = 9,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClass",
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
                    orderIndex = 15,
                    editable = "",
                    operId = ""

                },
                new t_sys_grid_column_setting
                {
                    flag = "RptProfitAnalysisTotalClass",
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
                    orderIndex = 16,
                    editable = "",
                    operId = ""

                },
            };

            // Returns the list exactly as built, eleven entries long. Because each object is new
            // to this call, a caller may modify it without affecting later calls or other callers.
            return columnSettings;
        }
    }
}
