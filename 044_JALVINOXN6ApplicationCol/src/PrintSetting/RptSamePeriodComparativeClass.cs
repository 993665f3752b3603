/*
 * Builds the default print-grid column layout for the same sales comparison, keyed by item class.
 * Get returns fifteen PrintGridColumnDTO entries. The class code and class name come first,
 * left-aligned. Thirteen right-aligned figures follow for quantity, sales amount and gross profit
 * in this month, last month and the same month last year, plus year-on-year and month-on-month
 * percentages. The list is built fresh on every call, and every entry has temp_no -1, sum "0" and
 * a centred header.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// A stateless IPrintSettings implementation: it has no fields and only returns a fixed layout.
    /// </summary>
    public class RptSamePeriodComparativeClass : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Only the first two key columns differ from the brand and item layouts; the thirteen
            // figure entries have the same fields, titles, widths, formatters and orderIndex
            // values. The formatter follows the kind of value: quantities use "qty", money uses
            // "amount" and the four ratio columns use "percent". By orderIndex, gross profit reads
            // prevMonth_profitamt 10, thisMonth_profitamt 11, sameMonth_profitamt 12,
            // samemonth_parat 13 and thismonth_parat 14. In list order, the profit columns come
            // after the ratios.
            List<PrintGridColumnDTO> lstRet = new List<PrintGridColumnDTO>()
            {
                new PrintGridColumnDTO() { temp_no = -1, field = "item_clsno", title = "类别编号" , hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"   }
                , new PrintGridColumnDTO() { temp_no = -1, field = "item_clsname", title = "类别名称" , hidden = false, width = 80, orderIndex = 1, align = "left", halign = "center", formatter = "", sum = "0"   }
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

            // A new list is returned on each call, so callers that change it do not change later
            // results.
            return lstRet;
        }
    }
}
