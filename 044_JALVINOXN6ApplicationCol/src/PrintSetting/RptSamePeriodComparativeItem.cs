/*
 * Builds the default print-grid column layout for the same sales comparison at single-item level.
 * Get returns fifteen PrintGridColumnDTO entries. Item number and item name come first and are
 * left-aligned. Thirteen right-aligned figures follow for quantity, sales amount and gross profit
 * in this month, last month and the same month last year, with percentage ratios for amount and
 * profit. Every entry carries temp_no -1, sum "0" and a centred header, and each call creates a
 * fresh list.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields, so Get always returns the same layout values.
    /// </summary>
    public class RptSamePeriodComparativeItem : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex puts the quantity block in the order prevMonth_qty 2, thisMonth_qty 3,
            // sameMonth_qty 4, even though sameMonth_qty is listed first. Sales amounts then take
            // 5 to 7 and their ratios 8 and 9. Every orderIndex from 0 to 14 is used once. The
            // ratio columns use the "percent" formatter and the key columns use an empty
            // formatter. Apart from item_no and item_name, the entries match the brand and class
            // layouts.
            List<PrintGridColumnDTO> lstRet = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "item_no", title = "货号" , hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "item_name", title = "品名" , hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"   }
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

            // Returns newly created objects, so edits by one caller stay with that caller's copy.
            return lstRet;
        }
    }
}
