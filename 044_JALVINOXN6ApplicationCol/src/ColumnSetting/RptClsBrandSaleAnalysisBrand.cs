/*
 * Describes the 29 columns of a brand sales analysis grid that compares this month with the
 * previous month and with the same month a year earlier. After the brand code and name come five
 * groups in a fixed order: quantity, amount, cost, gross profit and gross margin rate. The
 * quantity, amount and gross profit groups each follow their three period columns with
 * month-on-month and year-on-year growth values and rates. The cost and margin rate groups have no
 * growth columns. The single Get method returns these rows as a new list on each call.
 */
using JALVINO.XN6.Entity;
using JALVINO.XN6.Infrastructure.EasyUIDataGrid;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// Each row carries the flag RptClsBrandSaleAnalysisBrand, which matches the class name.
    /// orderIndex runs from 0 to 28 with no gaps, so adding or removing a column means renumbering
    /// every row after it. Widths follow a pattern: 150 for the brand name, 106 for the growth
    /// value and growth rate columns, and 100 for all other columns. The only left-aligned columns
    /// are the two brand columns; every figure aligns right under a centred header.
    /// </summary>
    public class RptClsBrandSaleAnalysisBrand : IColumnSettings
    {
        /// <summary>
        /// Every row has hidden set to 0 and isPrint set to 1. The checkbox, editor, styler,
        /// editable and operId values are all empty strings. Only the first seven rows, from
        /// item_brand through thismonth_rateQty, set sortable to 1. From orderIndex 7
        /// (samemonth_growQty) onward, sortable is an empty string, so that setting differs within
        /// the quantity group itself.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Formatters depend on the kind of column. Quantity columns use qty, and money columns
            // (amount, cost, gross profit) use amount. Every growth rate and margin rate uses
            // percent, while growth value columns have an empty formatter. For example,
            // thismonth_growQty at orderIndex 5 has no formatter, and thismonth_rateQty at 6 uses
            // percent. Field names are not spelled uniformly (rateQty beside ratAmt, growAmt
            // beside paratVal, thisCost_amt beside thisMonth_amt), so any lookup by field must use
            // these exact strings. The prior-year columns are titled as last year but read the
            // sameMonth fields.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "item_brand", title = "品牌编码", width = 100, align = "left", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "item_brandname", title = "品牌名称", width = 150, align = "left", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "thisMonth_qty", title = "本月数量", width = 100, align = "right", halign = "center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "prevMonth_qty", title = "上月数量", width = 100, align = "right", halign = "center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "sameMonth_qty", title = "上年数量", width = 100, align = "right", halign = "center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "thismonth_growQty", title = "数量环比增长值", width = 106, align = "right", halign = "center",formatter="",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=5,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "thismonth_rateQty", title = "数量环比增长率", width = 106, align = "right", halign = "center",formatter="percent",editor="",sortable="1",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=6,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "samemonth_growQty", title = "数量同比增长值", width = 106, align = "right", halign = "center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=7,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "samemonth_rateQty", title = "数量同比增长率", width = 106, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "thisMonth_amt", title = "本月金额", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "prevMonth_amt", title = "上月金额", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=10,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "sameMonth_amt", title = "上年金额", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=11,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "thismonth_growAmt", title = "金额环比增长值", width = 106, align = "right", halign = "center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=12,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "thismonth_ratAmt", title = "金额环比增长率", width = 106, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "samemonth_growAmt", title = "金额同比增长值", width = 106, align = "right", halign = "center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "samemonth_ratAmt", title = "金额同比增长率", width = 106, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=15,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "thisCost_amt", title = "本月成本", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=16,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "prevCost_amt", title = "上月成本", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=17,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "sameCost_amt", title = "上年成本", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=18,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "thisMonth_profitamt", title = "本月毛利", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=19,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "prevMonth_profitamt", title = "上月毛利", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=20,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "sameMonth_profitamt", title = "上年毛利", width = 100, align = "right", halign = "center",formatter="amount",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=21,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "thismonth_paratVal", title = "毛利环比增长值", width = 106, align = "right", halign = "center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=22,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "thismonth_parat", title = "毛利环比增长率", width = 106, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=23,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "samemonth_paratVal", title = "毛利同比增长值", width = 106, align = "right", halign = "center",formatter="",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=24,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "samemonth_parat", title = "毛利同比增长率", width = 106, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=25,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "thisMonth_soposRate", title = "本月毛利率", width = 100, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=26,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "prevMonth_soposRate", title = "上月毛利率", width = 100, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=27,editable="",operId=""},
                new t_sys_grid_column_setting { flag = "RptClsBrandSaleAnalysisBrand", field = "sameMonth_soposRate", title = "上年毛利率", width = 100, align = "right", halign = "center",formatter="percent",editor="",sortable="",hidden="0",checkbox="",isPrint="1",styler="",orderIndex=28,editable="",operId=""},
            };

            // The rows are returned already in orderIndex order, so a caller that keeps the list
            // order and one that sorts by orderIndex get the same sequence. Because the list is
            // newly allocated on every call, changes a caller makes to it do not carry into the
            // next call.
            return list;
        }
    }
}
