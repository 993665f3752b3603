/*
 * Builds the default print-grid column layout for a sales comparison report keyed by brand. Get
 * returns fifteen PrintGridColumnDTO entries. Two left-aligned text columns hold the brand code
 * and brand name. Thirteen right-aligned figures compare this month, last month and the same month
 * last year for quantity, sales amount and gross profit, and add year-on-year and month-on-month
 * percentages for amount and profit. Every entry has temp_no -1, sum "0" and a centred header, and
 * the list is built again on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings with no fields, so an instance keeps no state and every call to
    /// Get stands alone.
    /// </summary>
    public class RptSamePeriodComparativeBrand : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // List position and orderIndex differ. The entries are grouped by measure: quantities,
            // then ratios, amounts and profits. orderIndex gives each measure the order last
            // month, this month, same month last year, then its ratios. For sales amount that is
            // prevMonth_amt 5, thisMonth_amt 6, sameMonth_amt 7, samemonth_rat 8 and thismonth_rat
            // 9. Each index from 0 to 14 appears exactly once. The three same-month-last-year
            // columns are 90 wide; the other numeric columns are 80.
            List<PrintGridColumnDTO> lstRet = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "item_brand", title = "品牌编号" , hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "item_brandname", title = "品牌名称" , hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "sameMonth_qty", title = "去年本月销量" , hidden = false, width = 90, orderIndex = 4, align = "right", halign = "center", formatter = "qty", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "prevMonth_qty", title = "上月销量" , hidden = false, width = 80, orderIndex = 2, align = "right", halign = "center", formatter = "qty", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "thisMonth_qty", title = "本月销量" , hidden = false, width = 80, orderIndex = 3, align = "right", halign = "center", formatter = "qty", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "samemonth_rat", title = "金额同比" , hidden = false, width = 80, orderIndex = 8, align = "right", halign = "center", formatter = "percent", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "thismonth_rat", title = "金额环比" , hidden = false, width = 80, orderIndex = 9, align = "right", halign = "center", formatter = "percent", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "samemonth_parat", title = "毛利同比" , hidden = false, width = 80, orderIndex = 13, align = "right", halign = "center", formatter = "percent", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "thismonth_parat", title = "毛利环比" , hidden = false, width = 80, orderIndex = 14, align = "right", halign = "center", formatter = "percent", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "sameMonth_amt", title = "去年本月销售" , hidden = false, width = 90, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "prevMonth_amt", title = "上月销售" , hidden = false, width = 80, orderIndex = 5, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "thisMonth_amt", title = "本月销售" , hidden = false, width = 80, orderIndex = 6, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "sameMonth_profitamt", title = "去年本月毛利" , hidden = false, width = 90, orderIndex = 12, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "prevMonth_profitamt", title = "上月毛利" , hidden = false, width = 80, orderIndex = 10, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "thisMonth_profitamt", title = "本月毛利" , hidden = false, width = 80, orderIndex = 11, align = "right", halign = "center", formatter = "amount", sum = "0"   }
                
            };

            // Each call creates new DTO objects in a new list, so a caller can change widths or
            // hidden flags on the result without affecting what the next call returns.
            return lstRet;
        }
    }
}
