/*
 * Supplies the column layout for a sales summary grid keyed by item class. The layout starts with
 * two key columns, item_clsno and item_clsname, followed by three blocks of figure columns tagged
 * groupId 0, 1 and 2. Get builds and returns a new list on each call, every entry carries the flag
 * "RptSaleSummaryClsAnalyze", and no state is kept between calls. The blocks reuse the same
 * titles, so a column is told apart by its field and groupId, not by its header text.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSaleSummaryClsAnalyze : IColumnSettings
    {
        /// <summary>
        /// Returns 19 entries. The two key columns have no groupId set, groupId 0 holds five
        /// columns, and groupIds 1 and 2 hold six each. The sixth column in those two blocks is an
        /// inc_percent column that group 0 does not have.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only the first three entries have orderIndex values of their own (0, 1, 2); the
            // remaining sixteen all use 3. orderIndex alone therefore cannot order them, and their
            // place in this list is the only sequence that separates them, so any sort on
            // orderIndex that is not stable could reorder them. Only item_clsno, item_clsname and
            // sale_amt set sortable to "1"; every other entry leaves it empty, and checkbox is
            // empty throughout. cellCss "ggCss" sits on item_clsname and on the last column of
            // each block: sale_profit_percent, m2m_inc_percent and y2y_inc_percent. A column
            // appended to a block would come after that marked column unless the setting is moved
            // to it. Widths follow a pattern: 110 for amt-formatted columns and 80 for the rest,
            // except the key columns. That makes group 0 110+80+80+110+80 = 460 wide, groups 1 and
            // 2 540 each, and the whole grid 80+120+460+540+540 = 1740.
            List<t_sys_grid_column_setting> colSettings = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "item_clsno" ,title = "类别编号" ,width = 80,align = "left" ,
                    halign = "center", formatter = "",editor = "" ,sortable = "1",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 0 ,editable = "",operId = ""},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "item_clsname" ,title = "类别名称" ,width = 120,align = "left" ,halign = "center", formatter = "",
               editor = "" , sortable = "1",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 1 ,editable = "",operId = "",cellCss="ggCss"},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "sale_amt" ,title = "销售" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
               editor = "" ,sortable = "1", hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 2 ,editable = "",operId = "",groupId=0},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "sale_percent" ,title = "占比" ,width = 80,align = "center" ,halign = "center", formatter = "percentSymbol",
               editor = ""  , sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=0},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "sale_qty" ,title = "销量" ,width = 80,align = "right" ,halign = "center", formatter = "qty",
               editor = "" , sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=0},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "sale_profit" ,title = "利润" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
               editor = ""  , sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=0},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "sale_profit_percent" ,title = "毛利率" ,width = 80,align = "center" ,halign = "center", formatter = "colorLabel",
               editor = ""  , sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=0,cellCss="ggCss"},

               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "m2m_sale_amt" ,title = "销售" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
               editor = "" ,sortable = "" ,hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "m2m_sale_percent" ,title = "占比" ,width = 80,align = "center" ,halign = "center", formatter = "percentSymbol",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "m2m_sale_qty" ,title = "销量" ,width = 80,align = "right" ,halign = "center", formatter = "qty",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "m2m_sale_profit" ,title = "利润" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "m2m_sale_profit_percent" ,title = "毛利率" ,width = 80,align = "center" ,halign = "center", formatter = "colorLabel",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "m2m_inc_percent" ,title = "增长率" ,width = 80,align = "center" ,halign = "center", formatter = "incLabel",
                   editor = "", sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=1,cellCss="ggCss"},

               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "y2y_sale_amt" ,title = "销售" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "y2y_sale_percent" ,title = "占比" ,width = 80,align = "center" ,halign = "center", formatter = "percentSymbol",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "y2y_sale_qty" ,title = "销量" ,width = 80,align = "right" ,halign = "center", formatter = "qty",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "y2y_sale_profit" ,title = "利润" ,width = 110,align = "right" ,halign = "center", formatter = "amt",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "y2y_sale_profit_percent" ,title = "毛利率" ,width = 80,align = "center" ,halign = "center", formatter = "colorLabel",
                   editor = "" ,sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2},
               new t_sys_grid_column_setting() {flag = "RptSaleSummaryClsAnalyze",field = "y2y_inc_percent" ,title = "增长率" ,width = 80,align = "center" ,halign = "center", formatter = "incLabel",
                   editor = "", sortable = "",hidden = "0" ,checkbox = "" ,isPrint = "1" ,styler = "" ,orderIndex = 3 ,editable = "",operId = "",groupId=2,cellCss="ggCss"},


            };
            // The list is returned as built. operId is empty on every entry, and every column has
            // hidden "0" and isPrint "1".
            return colSettings;
        }
    }
}
