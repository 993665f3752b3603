/*
 * Holds the default layout for a same-period comparison grid with one row per branch. Its columns
 * give sales quantity for the same month last year, last month and this month, beside year-on-year
 * and month-on-month ratios for amount and gross profit. Get builds nine rows flagged
 * "RptSamePeriodComparativeBranch" and returns them. The brand, class and item layouts in this
 * folder carry the same seven value columns and differ only in the two key columns.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSamePeriodComparativeBranch : IColumnSettings
    {
        /// <summary>
        /// Returns a new list each call. List order and orderIndex differ here: sameMonth_qty comes
        /// third but has orderIndex 4, while prevMonth_qty and thisMonth_qty, listed after it, have
        /// 2 and 3. The ratio columns use 8, 9, 13 and 14, which leaves gaps at 5 to 7 and 10 to
        /// 12.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // branch_no, sameMonth_qty and all four ratio columns set sortable to "0", while
            // branch_name, prevMonth_qty and thisMonth_qty set "1". Ratio columns use the
            // "percent" formatter and quantity columns use "qty". Field keys mix casing
            // (sameMonth_qty beside samemonth_rat) and are stored exactly as spelled.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBranch" ,field="branch_no",title="分店编号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBranch" ,field="branch_name",title="分店名称",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBranch" ,field="sameMonth_qty",title="去年本月销量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBranch" ,field="prevMonth_qty",title="上月销量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBranch" ,field="thisMonth_qty",title="本月销量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBranch" ,field="samemonth_rat",title="金额同比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBranch" ,field="thismonth_rat",title="金额环比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBranch" ,field="samemonth_parat",title="毛利同比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeBranch" ,field="thismonth_parat",title="毛利环比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };
            // Returned as built, without sorting by orderIndex.
            return columns;
        }
    }
}
