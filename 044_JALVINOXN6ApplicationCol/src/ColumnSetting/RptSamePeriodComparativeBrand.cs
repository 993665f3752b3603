/*
 * Supplies the same-period comparison grid layout grouped by brand. It holds brand code and name,
 * then quantity for the same month last year, last month and this month, then amount and
 * gross-profit ratios year on year and month on month. Get creates nine rows flagged
 * "RptSamePeriodComparativeBrand" and returns them with no shared state. The seven value columns
 * are repeated field for field in the branch, class and item layouts, so editing them here leaves
 * the other three unchanged.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSamePeriodComparativeBrand : IColumnSettings
    {
        /// <summary>
        /// Each call allocates fresh rows. Sorting by orderIndex would put prevMonth_qty (2) and
        /// thisMonth_qty (3) before sameMonth_qty (4), the reverse of their order in the
        /// initializer.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // Only item_brandname and the two recent-month quantity columns are sortable.
            // item_brand, sameMonth_qty and the four percent-formatted ratio columns carry
            // sortable "0". All columns are visible and printable, and each is 80 wide except
            // sameMonth_qty at 90.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBrand" ,field="item_brand",title="品牌编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBrand" ,field="item_brandname",title="品牌名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                
               new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBrand" ,field="sameMonth_qty",title="去年本月销量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBrand" ,field="prevMonth_qty",title="上月销量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBrand" ,field="thisMonth_qty",title="本月销量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBrand" ,field="samemonth_rat",title="金额同比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBrand" ,field="thismonth_rat",title="金额环比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
               	new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBrand" ,field="samemonth_parat",title="毛利同比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBrand" ,field="thismonth_parat",title="毛利环比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };
            // Handed back unsorted, in initializer order.
            return columns;
        }
    }
}
