/*
 * Describes the grid columns of the RptSaleSummaryBranchAnalyze report: two branch identity
 * columns, then three groups of metric columns told apart by groupId. Group 0 holds the plain
 * sale_ fields, group 1 the m2m_ fields and group 2 the y2y_ fields. Within each group the columns
 * repeat the same titles, so groupId and the field prefix are what separate them. Get builds all
 * nineteen rows from literals on every call and returns them through IColumnSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields; its output depends only on the literals in Get. Each row's flag is this class
    /// name as a string, and the two identity rows carry no groupId.
    /// </summary>
    public class RptSaleSummaryBranchAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns a new list per call, so callers may change it freely. Every row uses hidden "0",
        /// isPrint "1" and an empty checkbox. The branch-item and flow reports here use "0" for
        /// checkbox instead, and the two values are distinct strings.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {


            // Group 0 has five columns, with suffixes _amt, _percent, _qty, _profit and
            // _profit_percent. Groups 1 and 2 add a sixth, the _inc_percent column with formatter
            // "incLabel", giving 2 + 5 + 6 + 6 = 19 rows. Within the groups, _percent columns use
            // "percentSymbol", _profit_percent columns use "colorLabel", amount and profit columns
            // use "amt", and quantity columns use "qty". Percentage columns are centre aligned and
            // amount columns right aligned. cellCss "ggCss" appears on branch_name and on the last
            // column of each group.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "branch_no",            title = "门店编号", width = 80,   align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "branch_name",          title = "门店名称", width = 120,  align = "left", halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "", cellCss = "ggCss" },

                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "sale_amt",              title = "销售", width = 110,  align = "right", halign = "center", formatter = "amt", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "", groupId = 0 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "sale_percent",          title = "占比", width = 80,  align = "center", halign = "center", formatter = "percentSymbol", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 0 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "sale_qty",              title = "销量", width = 80,  align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 0 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "sale_profit",         title = "利润", width = 110,  align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 0 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "sale_profit_percent", title = "毛利率", width = 80,  align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 0, cellCss = "ggCss" },

                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "m2m_sale_amt",          title = "销售", width = 110,  align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "m2m_sale_percent",     title = "占比", width = 80,  align = "center", halign = "center", formatter = "percentSymbol", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "m2m_sale_qty",         title = "销量", width = 80,  align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "m2m_sale_profit",    title = "利润", width = 110,  align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "m2m_sale_profit_percent", title = "毛利率", width = 80,  align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "m2m_inc_percent",     title = "增长率", width = 80,  align = "center", halign = "center", formatter = "incLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1, cellCss = "ggCss" },

                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "y2y_sale_amt",       title = "销售", width = 110,  align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "y2y_sale_percent",   title = "占比", width = 80,  align = "center", halign = "center", formatter = "percentSymbol", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "y2y_sale_qty",       title = "销量", width = 80,  align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "y2y_sale_profit",  title = "利润", width = 110,  align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "y2y_sale_profit_percent",     title = "毛利率", width = 80,  align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBranchAnalyze", field = "y2y_inc_percent",  title = "增长率", width = 80,  align = "center", halign = "center", formatter = "incLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2, cellCss = "ggCss" },

            };
            // OrderIndex is 0, 1 and 2 for the first three rows and 3 for the remaining sixteen,
            // so it cannot order the metric columns among themselves. The list is returned
            // unsorted, in initializer order, which keeps each group's columns adjacent. Only
            // branch_no, branch_name and sale_amt are sortable "1"; the others leave sortable
            // empty.
            return list;
        }
    }
}
