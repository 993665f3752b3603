/*
 * Supplies the default grid column layout for a sales summary report grouped by item category and
 * brand, as a list of t_sys_grid_column_setting rows all tagged with flag "RptSaleSummaryPp". Get
 * is the single IColumnSettings entry point here: it builds the rows with an object initializer
 * and returns them, and it keeps no state between calls. On each row, sortable, hidden, checkbox
 * and isPrint are strings set to "1" or "0" rather than booleans, and width is a plain integer.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Has no fields, so every instance yields the same layout, and the flag string on each row
    /// equals the class name.
    /// </summary>
    public class RptSaleSummaryPp : IColumnSettings
    {
        /// <summary>
        /// Returns a fresh list of newly created rows on every call, so a caller may add, drop or
        /// edit rows without changing what the next call returns. The fifteen columns come in this
        /// order: category code and name, brand code and name, quantity and amount subtotals, gross
        /// profit, cost, margin, then sales, return and gift quantity and amount.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // orderIndex is not the list position: the first three rows all carry 0 and brand name
            // carries 1, so pos_qty, fifth in the list, has 2, and send_amt, fifteenth, has 12.
            // Only pos_profit, pos_cost, pos_amt1, ret_amt and send_amt set formatter to "amount",
            // and the rest leave it empty. Every row is left-aligned except ret_qty and send_amt,
            // which are right-aligned, and every header is centered.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="item_clsno",title="类别编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="item_clsname",title="类别名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="item_brand",title="品牌编码",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="item_brandname",title="品牌名称",width=100,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="pos_qty",title="数量小计",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="pos_amt",title="金额小计",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},


                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="pos_profit",title="毛利",width=110,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="pos_cost",title="成本",width=110,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="pos_profit_per",title="毛利率",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=6,editable="",operId=""},

                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="pos_qty1",title="销售数量",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="pos_amt1",title="销售金额",width=110,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="ret_qty",title="退货数量",width=110,align="right",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="ret_amt",title="退货金额",width=110,align="left",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="send_qty",title="赠送数量",width=110,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSaleSummaryPp" ,field="send_amt",title="赠送金额",width=110,align="right",halign="center",formatter="amount",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=12,editable="",operId=""},

            };
            // The list goes back exactly as built, since nothing here sorts it by orderIndex or
            // filters rows out.
            return columns;
        }
    }
}
