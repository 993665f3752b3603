/*
 * Supplies the column layout for a sales summary grid labelled by month, with a month column
 * followed by three figure blocks tagged groupId 0, 1 and 2. Get creates a new list each time,
 * stamps every entry with the flag "RptSaleSummaryMonthAnalyze" and returns it without reading or
 * writing shared state. Titles repeat across the blocks, so field and groupId are what distinguish
 * one column from another.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleSummaryMonthAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns 18 entries: month with no groupId, five columns in groupId 0, and six in each of
        /// groupIds 1 and 2. The sixth column in groups 1 and 2 is the inc_percent column that
        /// group 0 does not have.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // month has orderIndex 0 and sale_amt has 2; no entry has 1, and the other sixteen all
            // share 3. List position is therefore the only thing that orders those sixteen, and
            // any sort on orderIndex that is not stable could reorder them. Only month and
            // sale_amt set sortable to "1"; every other entry leaves it empty. cellCss "ggCss"
            // marks the last column of each block (sale_profit_percent, m2m_inc_percent,
            // y2y_inc_percent), so a column added at a block's end would follow the marked one
            // unless the setting moves with it. Widths total 100+460+540+540 = 1640, with 110 for
            // each amt column and 80 for the rest.
            List<t_sys_grid_column_setting> colSettings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "month" ,title = "月份" ,width = 100,align = "left" ,halign = "center", formatter = "",
            editor = "" ,sortable = "1",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 0 ,editable = "",operId = ""},
             new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "sale_amt" ,title = "销售" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
               editor = "" ,sortable = "1", hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 2 ,editable = "",operId = "",groupId=0},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "sale_percent" ,title = "占比" ,width = 80,align = "center" ,halign = "center", formatter = "percentSymbol",
               editor = ""  , sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=0},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "sale_qty" ,title = "销量" ,width = 80,align = "right" ,halign = "center", formatter = "qty",
               editor = "" , sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=0},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "sale_profit" ,title = "利润" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
               editor = ""  , sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=0},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "sale_profit_percent" ,title = "毛利率" ,width = 80,align = "center" ,halign = "center", formatter = "colorLabel",
               editor = ""  , sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=0,cellCss="ggCss"},

               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "m2m_sale_amt" ,title = "销售" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
               editor = "" ,sortable = "" ,hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "m2m_sale_percent" ,title = "占比" ,width = 80,align = "center" ,halign = "center", formatter = "percentSymbol",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "m2m_sale_qty" ,title = "销量" ,width = 80,align = "right" ,halign = "center", formatter = "qty",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "m2m_sale_profit" ,title = "利润" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "m2m_sale_profit_percent" ,title = "毛利率" ,width = 80,align = "center" ,halign = "center", formatter = "colorLabel",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "m2m_inc_percent" ,title = "增长率" ,width = 80,align = "center" ,halign = "center", formatter = "incLabel",
                   editor = "", sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1,cellCss="ggCss"},

               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "y2y_sale_amt" ,title = "销售" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "y2y_sale_percent" ,title = "占比" ,width = 80,align = "center" ,halign = "center", formatter = "percentSymbol",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "y2y_sale_qty" ,title = "销量" ,width = 80,align = "right" ,halign = "center", formatter = "qty",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "y2y_sale_profit" ,title = "利润" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "y2y_sale_profit_percent" ,title = "毛利率" ,width = 80,align = "center" ,halign = "center", formatter = "colorLabel",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryMonthAnalyze",field = "y2y_inc_percent" ,title = "增长率" ,width = 80,align = "center" ,halign = "center", formatter = "incLabel",
                   editor = "", sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2,cellCss="ggCss"},


            };
            // Returns the list as built. This layout differs from the date layout only in its
            // first column and in sale_amt having sortable "1" where the date layout has "0".
            return colSettings;
        }
    }
}
