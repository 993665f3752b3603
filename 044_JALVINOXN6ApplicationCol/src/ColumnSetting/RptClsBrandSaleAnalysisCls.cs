/*
 * Describes the 29 columns of a category sales analysis grid that compares this month with the
 * previous month and with the same month a year earlier. After the category code and name come
 * five groups in a fixed order: quantity, amount, cost, gross profit and gross margin rate. The
 * quantity, amount and gross profit groups each add month-on-month and year-on-year growth values
 * and rates after their three period columns. The cost and margin rate groups do not. The one Get
 * method hands these rows back as a fresh list on each call.
 */
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.EasyUIDataGrid;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Each row is tagged with the flag RptClsBrandSaleAnalysisCls, which matches the class name.
    /// orderIndex counts 0 to 28 without gaps, so inserting or dropping a column requires
    /// renumbering every later row. Widths follow a pattern: 150 for the category name, 106 for
    /// each growth value and growth rate column, and 100 elsewhere. Only item_clsno and
    /// item_clsname align left; all numeric columns align right, and all headers are centred.
    /// </summary>
    public class RptClsBrandSaleAnalysisCls : IColumnSettings
    {
        /// <summary>
        /// All rows have hidden set to 0 and isPrint set to 1. The checkbox, editor, styler,
        /// editable and operId values are empty strings. sortable is 1 only for the first seven
        /// rows, item_clsno through thismonth_rateQty. From samemonth_growQty at orderIndex 7 to
        /// the end, sortable is an empty string, which splits the quantity group between sortable
        /// and non-sortable columns.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Formatters follow the column kind. Quantities use qty, and amount, cost and gross
            // profit values use amount. Growth rates and margin rates use percent, and growth
            // values carry no formatter. For example, samemonth_growAmt at orderIndex 14 has no
            // formatter, and samemonth_ratAmt at 15 uses percent. Field spellings vary (rateQty
            // against ratAmt, paratVal for gross profit growth, thisCost_amt against
            // thisMonth_amt), so lookups by field must match these strings exactly. The columns
            // titled as last year read the sameMonth fields.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "item_clsno", title = "品类编码", width = 100, align = "left", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "item_clsname", title = "品类名称", width = 150, align = "left", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "thisMonth_qty", title = "本月数量", width = 100, align = "right", halign = "center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "prevMonth_qty", title = "上月数量", width = 100, align = "right", halign = "center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "sameMonth_qty", title = "上年数量", width = 100, align = "right", halign = "center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "thismonth_growQty", title = "数量环比增长值", width = 106, align = "right", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "thismonth_rateQty", title = "数量环比增长率", width = 106, align = "right", halign = "center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "samemonth_growQty", title = "数量同比增长值", width = 106, align = "right", halign = "center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "samemonth_rateQty", title = "数量同比增长率", width = 106, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "thisMonth_amt", title = "本月金额", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "prevMonth_amt", title = "上月金额", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "sameMonth_amt", title = "上年金额", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "thismonth_growAmt", title = "金额环比增长值", width = 106, align = "right", halign = "center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "thismonth_ratAmt", title = "金额环比增长率", width = 106, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "samemonth_growAmt", title = "金额同比增长值", width = 106, align = "right", halign = "center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "samemonth_ratAmt", title = "金额同比增长率", width = 106, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "thisCost_amt", title = "本月成本", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "prevCost_amt", title = "上月成本", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "sameCost_amt", title = "上年成本", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "thisMonth_profitamt", title = "本月毛利", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "prevMonth_profitamt", title = "上月毛利", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "sameMonth_profitamt", title = "上年毛利", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "thismonth_paratVal", title = "毛利环比增长值", width = 106, align = "right", halign = "center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=22,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "thismonth_parat", title = "毛利环比增长率", width = 106, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=23,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "samemonth_paratVal", title = "毛利同比增长值", width = 106, align = "right", halign = "center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=24,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "samemonth_parat", title = "毛利同比增长率", width = 106, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=25,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "thisMonth_soposRate", title = "本月毛利率", width = 100, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=26,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "prevMonth_soposRate", title = "上月毛利率", width = 100, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=27,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisCls", field = "sameMonth_soposRate", title = "上年毛利率", width = 100, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=28,editable="",operId=""},
            };

            // The rows already stand in orderIndex order, so keeping the list order or sorting by
            // orderIndex yields the same sequence. A new list is created on every call, so a
            // caller's edits never reach later calls.
            return list;
        }
    }
}
