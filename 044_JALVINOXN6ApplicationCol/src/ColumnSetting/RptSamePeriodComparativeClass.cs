/*
 * Gives the default columns of a same-period comparison grid with one row per item category.
 * Category code and name lead, followed by the same seven value columns used in the branch, brand
 * and item layouts: three monthly quantities and four amount or gross-profit ratios. Get builds
 * nine rows flagged "RptSamePeriodComparativeClass" and returns them, and it keeps no state
 * between calls.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSamePeriodComparativeClass : IColumnSettings
    {
        /// <summary>
        /// A new list is created on each call. orderIndex runs 0, 1, then 4, 2, 3 for the quantity
        /// columns, then 8, 9, 13, 14 for the ratios, so list position and orderIndex agree only
        /// for the first two rows.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // item_clsno and item_clsname are left-aligned text. The quantity columns use the
            // "qty" formatter and the ratio columns use "percent", all right-aligned. Sortable is
            // "1" only on item_clsname, prevMonth_qty and thisMonth_qty, and every row is visible
            // and printable.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeClass" ,field="item_clsno",title="类别编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeClass" ,field="item_clsname",title="类别名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                
               new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeClass" ,field="sameMonth_qty",title="去年本月销量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeClass" ,field="prevMonth_qty",title="上月销量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeClass" ,field="thisMonth_qty",title="本月销量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeClass" ,field="samemonth_rat",title="金额同比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeClass" ,field="thismonth_rat",title="金额环比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeClass" ,field="samemonth_parat",title="毛利同比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeClass" ,field="thismonth_parat",title="毛利环比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };
            // Returned exactly as listed, with no sorting or filtering.
            return columns;
        }
    }
}
