/*
 * Defines the printed columns for a same-period comparison by supplier, covering sales quantity,
 * sales amount and gross profit for this month, the previous month and the same month last year,
 * plus ratio columns. Get builds a new list on every call and holds no state. Unlike the summary
 * layouts, the listed order differs from orderIndex, and every column carries sum="0".
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSamePeriodComparativeSupply : IPrintSettings
    {

        /// <summary>
        /// The fifteen orderIndex values are 0 to 14, each used once. Sorted by orderIndex, the
        /// order becomes code, name, then quantities (previous, this, same month last year),
        /// amounts in the same order, the two amount ratios, the three profit figures, and the two
        /// profit ratios. For example, sameMonth_qty is listed third but has orderIndex 4.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The two supplier columns are left-aligned and every figure is right-aligned.
            // Quantities use qty, money uses amount, and the four *_rat columns use percent. The
            // last-year columns are 90 wide instead of 80, matching their longer titles.
            var list = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO { temp_no=-1,field ="supcust_no",title="供应商编码",hidden=false,width=80,orderIndex=0,align="left",halign="center", formatter="",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="sup_name",title="供应商名称",hidden=false,width=80,orderIndex=1,align="left",halign="center", formatter="",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="sameMonth_qty",title="去年本月销量",hidden=false,width=90,orderIndex=4,align="right",halign="center", formatter="qty",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="prevMonth_qty",title="上月销量",hidden=false,width=80,orderIndex=2,align="right",halign="center", formatter="qty",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="thisMonth_qty",title="本月销量",hidden=false,width=80,orderIndex=3,align="right",halign="center", formatter="qty",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="samemonth_rat",title="金额同比",hidden=false,width=80,orderIndex=8,align="right",halign="center", formatter="percent",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="thismonth_rat",title="金额环比",hidden=false,width=80,orderIndex=9,align="right",halign="center", formatter="percent",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="samemonth_parat",title="毛利同比",hidden=false,width=80,orderIndex=13,align="right",halign="center", formatter="percent",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="thismonth_parat",title="毛利环比",hidden=false,width=80,orderIndex=14,align="right",halign="center", formatter="percent",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="sameMonth_amt",title="去年本月销售",hidden=false,width=90,orderIndex=7,align="right",halign="center", formatter="amount",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="prevMonth_amt",title="上月销售",hidden=false,width=80,orderIndex=5,align="right",halign="center", formatter="amount",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="thisMonth_amt",title="本月销售",hidden=false,width=80,orderIndex=6,align="right",halign="center", formatter="amount",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="sameMonth_profitamt",title="去年本月毛利",hidden=false,width=90,orderIndex=12,align="right",halign="center", formatter="amount",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="prevMonth_profitamt",title="上月毛利",hidden=false,width=80,orderIndex=10,align="right",halign="center", formatter="amount",sum="0"} ,
                new PrintGridColumnDTO { temp_no=-1,field ="thisMonth_profitamt",title="本月毛利",hidden=false,width=80,orderIndex=11,align="right",halign="center", formatter="amount",sum="0"} ,
            };

            // Returned in listed order, not orderIndex order.
            return list;
        }
    }
}
