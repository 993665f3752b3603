/*
 * Supplies a fixed column layout for a grid keyed by the flag "RptSamePeriodComparativeSupply".
 * Each entry compares one supplier's sales volume with last month and with the same month a year
 * earlier, and gives year-on-year and month-on-month ratios for amount and gross profit. Get is
 * the only member and shares no state. It builds a new list of nine column descriptors on every
 * call and hands it back through the IColumnSettings contract. All configuration sits in object
 * initializers, with no lookup or computation.
 */
using JALVINO.XN6.Entity;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.ColumnSetting
{
    /// <summary>
    /// The class holds no fields, so instances are interchangeable and calls to Get never affect
    /// each other. The flag string repeated in every entry matches the class name. Change both
    /// together if either is renamed, so that the descriptors stay grouped under one key.
    /// </summary>
    public class RptSamePeriodComparativeSupply : IColumnSettings
    {
        /// <summary>
        /// Each call allocates a fresh list and fresh descriptor objects, so a caller may edit or
        /// reorder the result without changing what the next call returns. The method takes no
        /// input and has no failing path. It returns exactly nine entries in the order they are
        /// written.
        /// </summary>
        public List<t_sys_grid_column_setting> Get()
        {
            // List position and orderIndex disagree, so do not infer one from the other. The list
            // holds sameMonth_qty third, but its orderIndex is 4, after prevMonth_qty (2) and
            // thisMonth_qty (3). The indexes also skip 5 to 7 and 10 to 12, so the ratio columns
            // carry 8, 9, 13 and 14. Boolean-like settings are the strings "0" and "1", not bool.
            // Only sup_name, prevMonth_qty and thisMonth_qty have sortable "1". Every entry has
            // hidden "0", checkbox "0" and isPrint "1", so all nine columns show and print. The
            // three quantity columns use formatter "qty" and the four ratio columns use "percent".
            // The two supplier columns are left-aligned with no formatter, and every numeric
            // column is right-aligned.
            List<t_sys_grid_column_setting> list = new List<t_sys_grid_column_setting>()
            {

        new t_sys_grid_column_setting(){   flag ="RptSamePeriodComparativeSupply",
                                           field ="supcust_no",
                                           title ="供应商编码",
                                           width =80,
                                           align ="left",
                                           halign ="center",
                                           formatter ="",
                                           editor ="",
                                           sortable ="0",
                                           hidden ="0",
                                           checkbox ="0",
                                           isPrint ="1",
                                           styler ="",
                                           orderIndex =0,
                                           editable ="",
                                           operId ="" },
        new t_sys_grid_column_setting(){   flag ="RptSamePeriodComparativeSupply",
                                           field ="sup_name",
                                           title ="供应商名称",
                                           width =80,
                                           align ="left",
                                           halign ="center",
                                           formatter ="",
                                           editor ="",
                                           sortable ="1",
                                           hidden ="0",
                                           checkbox ="0",
                                           isPrint ="1",
                                           styler ="",
                                           orderIndex =1,
                                           editable ="",
                                           operId ="" },
        new t_sys_grid_column_setting(){   flag ="RptSamePeriodComparativeSupply",
                                           field ="sameMonth_qty",
                                           title ="去年本月销量",
                                           width =90,
                                           align ="right",
                                           halign ="center",
                                           formatter ="qty",
                                           editor ="",
                                           sortable ="0",
                                           hidden ="0",
                                           checkbox ="0",
                                           isPrint ="1",
                                           styler ="",
                                           orderIndex =4,
                                           editable ="",
                                           operId ="" },
        new t_sys_grid_column_setting(){   flag ="RptSamePeriodComparativeSupply",
                                           field ="prevMonth_qty",
                                           title ="上月销量",
                                           width =80,
                                           align ="right",
                                           halign ="center",
                                           formatter ="qty",
                                           editor ="",
                                           sortable ="1",
                                           hidden ="0",
                                           checkbox ="0",
                                           isPrint ="1",
                                           styler ="",
                                           orderIndex =2,
                                           editable ="",
                                           operId ="" },
        new t_sys_grid_column_setting(){   flag ="RptSamePeriodComparativeSupply",
                                           field ="thisMonth_qty",
                                           title ="本月销量",
                                           width =80,
                                           align ="right",
                                           halign ="center",
                                           formatter ="qty",
                                           editor ="",
                                           sortable ="1",
                                           hidden ="0",
                                           checkbox ="0",
                                           isPrint ="1",
                                           styler ="",
                                           orderIndex =3,
                                           editable ="",
                                           operId ="" },
        new t_sys_grid_column_setting(){   flag ="RptSamePeriodComparativeSupply",
                                           field ="samemonth_rat",
                                           title ="金额同比",
                                           width =80,
                                           align ="right",
                                           halign ="center",
                                           formatter ="percent",
                                           editor ="",
                                           sortable ="0",
                                           hidden ="0",
                                           checkbox ="0",
                                           isPrint ="1",
                                           styler ="",
                                           orderIndex =8,
                                           editable ="",
                                           operId ="" },
        new t_sys_grid_column_setting(){   flag ="RptSamePeriodComparativeSupply",
                                           field ="thismonth_rat",
                                           title ="金额环比",
                                           width =80,
                                           align ="right",
                                           halign ="center",
                                           formatter ="percent",
                                           editor ="",
                                           sortable ="0",
                                           hidden ="0",
                                           checkbox ="0",
                                           isPrint ="1",
                                           styler ="",
                                           orderIndex =9,
                                           editable ="",
                                           operId ="" },

        new t_sys_grid_column_setting(){   flag ="RptSamePeriodComparativeSupply",
                                           field ="samemonth_parat",
                                           title ="毛利同比",
                                           width =80,
                                           align ="right",
                                           halign ="center",
                                           formatter ="percent",
                                           editor ="",
                                           sortable ="0",
                                           hidden ="0",
                                           checkbox ="0",
                                           isPrint ="1",
                                           styler ="",
                                           orderIndex =13,
                                           editable ="",
                                           operId ="" },
        new t_sys_grid_column_setting(){   flag ="RptSamePeriodComparativeSupply",
                                           field ="thismonth_parat",
                                           title ="毛利环比",
                                           width =80,
                                           align ="right",
                                           halign ="center",
                                           formatter ="percent",
                                           editor ="",
                                           sortable ="0",
                                           hidden ="0",
                                           checkbox ="0",
                                           isPrint ="1",
                                           styler ="",
                                           orderIndex =14,
                                           editable ="",
                                           operId ="" },
 };

            // The titles are Chinese display text. For example, 金额同比 labels the amount
            // year-on-year ratio in samemonth_rat, and 毛利环比 labels the gross-profit month-on-month
            // ratio in thismonth_parat. Field names mix case (sameMonth_qty against
            // samemonth_rat), so any code matching them against data keys must use the exact
            // spelling shown here. Widths are 80 except sameMonth_qty at 90, which leaves room for
            // its longer title.
            return list;
        }
    }
}
