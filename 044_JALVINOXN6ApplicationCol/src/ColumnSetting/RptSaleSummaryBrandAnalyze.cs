/*
 * Describes the grid columns of the RptSaleSummaryBrandAnalyze report: brand number and name, then
 * three metric groups keyed by groupId 0, 1 and 2. The groups hold the plain sale_ fields, the
 * m2m_ fields and the y2y_ fields respectively. Its layout matches RptSaleSummaryBranchAnalyze
 * column for column, with item_brand and item_brandname in place of the branch fields. Get
 * rebuilds all nineteen rows from literals on each call and exposes them through IColumnSettings.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Stateless; every row's flag is this class name as a literal string. Changing the class name
    /// does not change which flag the rows carry.
    /// </summary>
    public class RptSaleSummaryBrandAnalyze : IColumnSettings
    {
        /// <summary>
        /// Builds a fresh list each time, so edits by one caller never reach another. All rows use
        /// hidden "0", isPrint "1" and an empty checkbox string. The two brand rows carry no
        /// groupId, while every metric row sets one.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {


            // Group 0 holds five metric columns; groups 1 and 2 each add an _inc_percent column
            // with formatter "incLabel", so the count is 2 + 5 + 6 + 6 = 19. Across groups, each
            // suffix keeps the same formatter, width and alignment. For example, _amt is "amt" at
            // 110 right, _percent is "percentSymbol" at 80 centre, _qty is "qty" at 80 right,
            // _profit is "amt" at 110 right, and _profit_percent is "colorLabel" at 80 centre.
            // cellCss "ggCss" is on item_brandname and on the final column of each group.
            var list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "item_brand",          title = "品牌编号", width = 80,   align = "left",   halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 0, editable = "", operId = "" },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "item_brandname",      title = "品牌名称", width = 120,  align = "left",   halign = "center", formatter = "", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 1, editable = "", operId = "", cellCss = "ggCss" },

                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "sale_amt",           title = "销售", width = 110,  align = "right", halign = "center", formatter = "amt", editor = "", sortable = "1", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 2, editable = "", operId = "", groupId = 0 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "sale_percent",       title = "占比", width = 80,  align = "center", halign = "center", formatter = "percentSymbol", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 0 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "sale_qty",           title = "销量", width = 80,  align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 0 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "sale_profit",      title = "利润", width = 110,  align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 0 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "sale_profit_percent",title = "毛利率", width = 80,  align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 0, cellCss = "ggCss" },

                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "m2m_sale_amt",       title = "销售", width = 110,  align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "m2m_sale_percent",  title = "占比", width = 80,  align = "center", halign = "center", formatter = "percentSymbol", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "m2m_sale_qty",      title = "销量", width = 80,  align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "m2m_sale_profit",   title = "利润", width = 110,  align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "m2m_sale_profit_percent",title = "毛利率", width = 80,  align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "m2m_inc_percent",    title = "增长率", width = 80,  align = "center", halign = "center", formatter = "incLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 1, cellCss = "ggCss" },

                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "y2y_sale_amt",      title = "销售", width = 110,  align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "y2y_sale_percent", title = "占比", width = 80,  align = "center", halign = "center", formatter = "percentSymbol", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "y2y_sale_qty",      title = "销量", width = 80,  align = "right", halign = "center", formatter = "qty", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "y2y_sale_profit",  title = "利润", width = 110,  align = "right", halign = "center", formatter = "amt", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "y2y_sale_profit_percent",title = "毛利率", width = 80,  align = "center", halign = "center", formatter = "colorLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2 },
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryBrandAnalyze", field = "y2y_inc_percent",  title = "增长率", width = 80,  align = "center", halign = "center", formatter = "incLabel", editor = "", sortable = "", hidden = "0", checkbox = "", isPrint = "1", styler = "", orderIndex = 3, editable = "", operId = "", groupId = 2, cellCss = "ggCss" },
            };




            // Returned in initializer order without sorting. OrderIndex is 0, 1 and 2 for the
            // first three rows and 3 for all sixteen after them, so the list position alone keeps
            // each group's columns together. Sortable is "1" only on item_brand, item_brandname
            // and sale_amt, and empty elsewhere.
            return list;
        }
    }
}
