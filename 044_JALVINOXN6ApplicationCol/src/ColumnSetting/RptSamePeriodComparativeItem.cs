/*
 * Provides the default column layout of a same-period comparison grid with one row per item, keyed
 * by item number and name. The remaining seven columns repeat the branch, brand and class layouts:
 * quantities for the same month last year, last month and this month, then amount and gross-profit
 * ratios year on year and month on month. Get builds nine rows flagged
 * "RptSamePeriodComparativeItem" and returns them.
 */
using System.Collections.Generic;
using JALVINO.XN6.Entity;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    public class RptSamePeriodComparativeItem : IColumnSettings
    {
        /// <summary>
        /// Each call yields a fresh list and fresh rows. The quantity columns are listed as
        /// sameMonth_qty, prevMonth_qty and thisMonth_qty but carry orderIndex 4, 2 and 3, and the
        /// ratio columns skip from 9 to 13.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // item_no is not sortable while item_name is, and the same split applies to
            // sameMonth_qty ("0") against the two recent-month quantities ("1"). All four ratio
            // columns use "percent" with sortable "0". Widths are 80 except sameMonth_qty at 90.
            List<t_sys_grid_column_setting> columns = new List<t_sys_grid_column_setting>()
            {
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeItem" ,field="item_no",title="货号",width=80,align="left",halign="center",formatter="",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=0,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeItem" ,field="item_name",title="品名",width=80,align="left",halign="center",formatter="",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=1,editable="",operId=""},
                
               new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeItem" ,field="sameMonth_qty",title="去年本月销量",width=90,align="right",halign="center",formatter="qty",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=4,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeItem" ,field="prevMonth_qty",title="上月销量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=2,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeItem" ,field="thisMonth_qty",title="本月销量",width=80,align="right",halign="center",formatter="qty",editor="",sortable="1",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=3,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeItem" ,field="samemonth_rat",title="金额同比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=8,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeItem" ,field="thismonth_rat",title="金额环比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=9,editable="",operId=""},
               	new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeItem" ,field="samemonth_parat",title="毛利同比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=13,editable="",operId=""},
                new t_sys_grid_column_setting(){flag="RptSamePeriodComparativeItem" ,field="thismonth_parat",title="毛利环比",width=80,align="right",halign="center",formatter="percent",editor="",sortable="0",hidden="0",checkbox="0",isPrint="1",styler="",orderIndex=14,editable="",operId=""},
            };
            // Returned in initializer order, unsorted.
            return columns;
        }
    }
}
