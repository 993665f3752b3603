/*
 * Supplies the column layout for a sales summary grid that has one label column, date, followed by
 * three blocks of figure columns tagged groupId 0, 1 and 2. Get builds a new list on every call,
 * stamps each entry with the flag "RptSaleSummaryDateAnalyze" and returns it, with no shared state
 * involved. The blocks repeat the same titles, so a column is identified by its field and groupId
 * rather than its header.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleSummaryDateAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns 18 entries: date with no groupId, five columns in groupId 0, and six each in
        /// groupIds 1 and 2. The sixth column in groups 1 and 2 is an inc_percent column that group
        /// 0 lacks.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is 0 for date and 2 for sale_amt, no entry uses 1, and all sixteen others
            // share 3. Their order therefore comes only from their position in this list, which
            // any sort on orderIndex that is not stable could disturb. sortable takes three
            // different values: "1" on date, "0" on sale_amt and empty everywhere else. cellCss
            // "ggCss" appears only on the last column of each block (sale_profit_percent,
            // m2m_inc_percent, y2y_inc_percent); date has none. With 110 for amt columns and 80
            // for the others, the widths total 100+460+540+540 = 1640.
            List<t_sys_grid_column_setting> colSettings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "date" ,title = "日期" ,width = 100,align = "left" ,halign = "center", formatter = "",
            editor = "" ,sortable = "1",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 0 ,editable = "",operId = ""},
             new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "sale_amt" ,title = "销售" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
               editor = "" ,sortable = "0", hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 2 ,editable = "",operId = "",groupId=0},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "sale_percent" ,title = "占比" ,width = 80,align = "center" ,halign = "center", formatter = "percentSymbol",
               editor = ""  , sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=0},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "sale_qty" ,title = "销量" ,width = 80,align = "right" ,halign = "center", formatter = "qty",
               editor = "" , sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=0},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "sale_profit" ,title = "利润" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
               editor = ""  , sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=0},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "sale_profit_percent" ,title = "毛利率" ,width = 80,align = "center" ,halign = "center", formatter = "colorLabel",
               editor = ""  , sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=0,cellCss="ggCss"},

               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "m2m_sale_amt" ,title = "销售" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
               editor = "" ,sortable = "" ,hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "m2m_sale_percent" ,title = "占比" ,width = 80,align = "center" ,halign = "center", formatter = "percentSymbol",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "m2m_sale_qty" ,title = "销量" ,width = 80,align = "right" ,halign = "center", formatter = "qty",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "m2m_sale_profit" ,title = "利润" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "m2m_sale_profit_percent" ,title = "毛利率" ,width = 80,align = "center" ,halign = "center", formatter = "colorLabel",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "m2m_inc_percent" ,title = "增长率" ,width = 80,align = "center" ,halign = "center", formatter = "incLabel",
                   editor = "", sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1,cellCss="ggCss"},

               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "y2y_sale_amt" ,title = "销售" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "y2y_sale_percent" ,title = "占比" ,width = 80,align = "center" ,halign = "center", formatter = "percentSymbol",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "y2y_sale_qty" ,title = "销量" ,width = 80,align = "right" ,halign = "center", formatter = "qty",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "y2y_sale_profit" ,title = "利润" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "y2y_sale_profit_percent" ,title = "毛利率" ,width = 80,align = "center" ,halign = "center", formatter = "colorLabel",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryDateAnalyze",field = "y2y_inc_percent" ,title = "增长率" ,width = 80,align = "center" ,halign = "center", formatter = "incLabel",
                   editor = "", sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2,cellCss="ggCss"},


            };
            // The block columns (field names, formatters, widths, groupIds and cellCss) match
            // those in the class and month layouts. A change to a block's columns may need the
            // same edit in each of those layouts.
            return colSettings;
        }
    }
}
