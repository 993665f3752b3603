/*
 * Defines the nine columns of a report grid broken down by branch and item category: branch code
 * and name, category code and name, sales quantity, sales amount, sales cost, gross profit and
 * gross margin. Get returns them as t_sys_grid_column_setting rows flagged RptCKMLAnalysisClass
 * via IColumnSettings. The first four columns identify a row and align left; the last five hold
 * figures and align right. All values are literals, so nothing is computed, looked up or cached.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Carries no state; Get is the only member, the one the interface requires.
    /// </summary>
    public class RptCKMLAnalysisClass : IColumnSettings
    {
        /// <summary>
        /// Every call allocates and fills a new list of nine rows, so no caller sees another
        /// caller's edits. orderIndex runs from 0 to 8 in list order, from branch_no to perprofit.
        /// With no inputs or branches, the result is identical on each call and never null or
        /// empty.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Formatter keys follow the kind of value. so_qty uses qty. so_amt, avg_cost_amt and
            // avg_profit_amt use amount. perprofit uses percent. The four identifying columns
            // leave formatter empty.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting
                {
                  // In every row sortable, hidden and checkbox are "0" and isPrint is "1", while
                  // editor, styler, editable and operId are empty. The widths total 850: 80 for
                  // branch_no, 120 for branch_name, 100 each for item_clsno and item_clsname, and
                  // 90 for each of the five numeric columns.
                  flag="RptCKMLAnalysisClass"
                  ,field="branch_no"
                  ,title="门店编码"
                  ,width=80
                  ,align="left"
                  ,halign="center"
                  ,formatter=""
                  ,editor=""
                  ,sortable="0"
                  ,hidden="0"
                  ,checkbox="0"
                  ,isPrint="1"
                  ,styler =""
                  ,orderIndex=0
                  ,editable=""
                  ,operId=""
                },
                new t_sys_grid_column_setting
                {
                   flag="RptCKMLAnalysisClass"
                  ,field="branch_name"
                  ,title="门店名称"
                  ,width=120
                  ,align="left"
                  ,halign="center"
                  ,formatter=""
                  ,editor=""
                  ,sortable="0"
                  ,hidden="0"
                  ,checkbox="0"
                  ,isPrint="1"
                  ,styler =""
                  ,orderIndex=1
                  ,editable=""
                  ,operId=""
                },
                new t_sys_grid_column_setting
                {
                  flag="RptCKMLAnalysisClass"
                  ,field="item_clsno"
                  ,title="类别编码"
                  ,width=100
                  ,align="left"
                  ,halign="center"
                  ,formatter=""
                  ,editor=""
                  ,sortable="0"
                  ,hidden="0"
                  ,checkbox="0"
                  ,isPrint="1"
                  ,styler =""
                  ,orderIndex=2
                  ,editable=""
                  ,operId=""
                },
                new t_sys_grid_column_setting
                {
                  flag="RptCKMLAnalysisClass"
                  ,field="item_clsname"
                  ,title="类别名称"
                  ,width=100
                  ,align="left"
                  ,halign="center"
                  ,formatter=""
                  ,editor=""
                  ,sortable="0"
                  ,hidden="0"
                  ,checkbox="0"
                  ,isPrint="1"
                  ,styler =""
                  ,orderIndex=3
                  ,editable=""
                  ,operId=""
                },
                new t_sys_grid_column_setting
                {
                  flag="RptCKMLAnalysisClass"
                  ,field="so_qty"
                  ,title="销售数量"
                  ,width=90
                  ,align="right"
                  ,halign="center"
                  ,formatter="qty"
                  ,editor=""
                  ,sortable="0"
                  ,hidden="0"
                  ,checkbox="0"
                  ,isPrint="1"
                  ,styler =""
                  ,orderIndex=4
                  ,editable=""
                  ,operId=""
                },
                new t_sys_grid_column_setting
                {
                  flag="RptCKMLAnalysisClass"
                  ,field="so_amt"
                  ,title="销售金额"
                  ,width=90
                  ,align="right"
                  ,halign="center"
                  ,formatter="amount"
                  ,editor=""
                  ,sortable="0"
                  ,hidden="0"
                  ,checkbox="0"
                  ,isPrint="1"
                  ,styler =""
                  ,orderIndex=5
                  ,editable=""
                  ,operId=""
                },
                new t_sys_grid_column_setting
                {
                  flag="RptCKMLAnalysisClass"
                  ,field="avg_cost_amt"
                  ,title="销售成本"
                  ,width=90
                  ,align="right"
                  ,halign="center"
                  ,formatter="amount"
                  ,editor=""
                  ,sortable="0"
                  ,hidden="0"
                  ,checkbox="0"
                  ,isPrint="1"
                  ,styler =""
                  ,orderIndex=6
                  ,editable=""
                  ,operId=""
                },
                new t_sys_grid_column_setting
                {
                  flag="RptCKMLAnalysisClass"
                  ,field="avg_profit_amt"
                  ,title="毛利"
                  ,width=90
                  ,align="right"
                  ,halign="center"
                  ,formatter="amount"
                  ,editor=""
                  ,sortable="0"
                  ,hidden="0"
                  ,checkbox="0"
                  ,isPrint="1"
                  ,styler =""
                  ,orderIndex=7
                  ,editable=""
                  ,operId=""
                },
                new t_sys_grid_column_setting
                {
                  flag="RptCKMLAnalysisClass"
                  ,field="perprofit"
                  ,title="毛利率"
                  ,width=90
                  ,align="right"
                  ,halign="center"
                  ,formatter="percent"
                  ,editor=""
                  ,sortable="0"
                  ,hidden="0"
                  ,checkbox="0"
                  ,isPrint="1"
                  ,styler =""
                  ,orderIndex=8
                  ,editable=""
                  ,operId=""
                }
            };
            // The list goes back as built; nothing reorders it by orderIndex.
            return list;
        }
    }
}
