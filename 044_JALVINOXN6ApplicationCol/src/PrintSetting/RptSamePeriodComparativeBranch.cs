/*
 * Supplies the default print-grid columns for a per-branch comparison of this month against last
 * month and against the same month last year. Get returns fifteen definitions: branch code and
 * name, then quantity, sales amount and gross profit for each of the three periods. Four ratio
 * columns follow, giving amount and profit year-on-year and month-on-month. Ratios use "percent",
 * quantities "qty" and money "amount", and all figure columns are right-aligned.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Application.Core.Print;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// A stateless IPrintSettings implementation whose only member is Get.
    /// </summary>
    public class RptSamePeriodComparativeBranch: IPrintSettings
    {
        /// <summary>
        /// Creates a new list and new column objects on each call, so the result can be edited
        /// freely by the caller.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // List order and orderIndex differ here: orderIndex uses each value from 0 to 14
            // exactly once, but the entries are not listed in that sequence. Sorted by orderIndex,
            // the layout reads branch_no, branch_name, prevMonth_qty, thisMonth_qty,
            // sameMonth_qty, prevMonth_amt, thisMonth_amt, sameMonth_amt, samemonth_rat,
            // thismonth_rat, prevMonth_profitamt, thisMonth_profitamt, sameMonth_profitamt,
            // samemonth_parat, thismonth_parat.
            List<PrintGridColumnDTO> defaults = new List<PrintGridColumnDTO>
            {
				new PrintGridColumnDTO()
                {
                     // Every column is 80 wide except the three same-month-last-year value columns
                     // (sameMonth_qty, sameMonth_amt, sameMonth_profitamt) at 90. That gives 12 ×
                     // 80 + 3 × 90 = 1230.
                     temp_no =-1,field ="branch_no",title ="分店编号",hidden =false,width =80,orderIndex =0,align="left",halign ="center",formatter="",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="branch_name",title ="分店名称",hidden =false,width =80,orderIndex =1,align="left",halign ="center",formatter="",sum="0"
               },
               new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="sameMonth_qty",title ="去年本月销量",hidden =false,width =90,orderIndex =4,align="right",halign ="center",formatter="qty",sum="0"
                },
				new PrintGridColumnDTO()
                {
                     temp_no =-1,field ="prevMonth_qty",title ="上月销量",hidden =false,width =80,orderIndex =2,align="right",halign ="center",formatter="qty",sum="0"
                },
                new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="thisMonth_qty",title ="本月销量",hidden =false,width =80,orderIndex =3,align="right",halign ="center",formatter="qty",sum="0"
               },
                 new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="samemonth_rat",title ="金额同比",hidden =false,width =80,orderIndex =8,align="right",halign ="center",formatter="percent",sum="0"
                },
                 new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="thismonth_rat",title ="金额环比",hidden =false,width =80,orderIndex =9,align="right",halign ="center",formatter="percent",sum="0"
               },
                 new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="samemonth_parat",title ="毛利同比",hidden =false,width =80,orderIndex =13,align="right",halign ="center",formatter="percent",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="thismonth_parat",title ="毛利环比",hidden =false,width =80,orderIndex =14,align="right",halign ="center",formatter="percent",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="sameMonth_amt",title ="去年本月销售",hidden =false,width =90,orderIndex =7,align="right",halign ="center",formatter="amount",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="prevMonth_amt",title ="上月销售",hidden =false,width =80,orderIndex =5,align="right",halign ="center",formatter="amount",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="thisMonth_amt",title ="本月销售",hidden =false,width =80,orderIndex =6,align="right",halign ="center",formatter="amount",sum="0"
               },
                  new PrintGridColumnDTO()
                {
                  temp_no =-1,field ="sameMonth_profitamt",title ="去年本月毛利",hidden =false,width =90,orderIndex =12,align="right",halign ="center",formatter="amount",sum="0"
                },
                    new PrintGridColumnDTO()
                {
                   temp_no =-1,field ="prevMonth_profitamt",title ="上月毛利",hidden =false,width =80,orderIndex =10,align="right",halign ="center",formatter="amount",sum="0"
                },
                  new PrintGridColumnDTO()
                {
                    temp_no =-1,field ="thisMonth_profitamt",title ="本月毛利",hidden =false,width =80,orderIndex =11,align="right",halign ="center",formatter="amount",sum="0"
               }
            };
            // The list comes back in the order written above, not in orderIndex order, because
            // nothing here sorts it.
            return defaults;
        }
    }
}
