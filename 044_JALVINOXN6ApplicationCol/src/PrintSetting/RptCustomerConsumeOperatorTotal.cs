/*
 * Builds the print-grid columns for a per-cashier summary. The columns are cashier code and name,
 * transaction count and amount, their totals, the amount and count shares, and the average
 * transaction value. The class implements IPrintSettings, and every Get call creates a new list of
 * new PrintGridColumnDTO objects, so calls share no state. Every entry has temp_no -1, hidden
 * false, a centered header and sum "0". The two text columns align left, and the seven numeric
 * ones align right with a qty, amount, percent or price formatter.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCustomerConsumeOperatorTotal : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex is stored separately from list position, and here it runs 0, 1 and then 3
            // through 9, so no column holds 2. Column widths add up to 80 + 120 + 90 + 6×100 =
            // 890.
            List<PrintGridColumnDTO> model = new List<PrintGridColumnDTO>
            {

                    new PrintGridColumnDTO { temp_no = -1, field = "oper_id", title = "收银员编码", hidden = false, width = 80,  orderIndex=0,  align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "oper_name", title = "收银员名称", hidden = false, width = 120, orderIndex=1,align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "pos_qty", title = "客单数", hidden = false, width = 90,orderIndex=3,  align="right", halign="center", formatter="qty", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "pos_amt", title = "客单金额", hidden = false, width=100,orderIndex=4, align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "sum_qty", title = "客单总数", hidden = false, width=100 , orderIndex=5 ,       align="right", halign="center", formatter="qty", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "sum_amt", title = "客单总金额", hidden = false, width=100 , orderIndex=6 ,       align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "amt_rate", title = "金额占比", hidden = false, width=100 ,  orderIndex=7,       align="right", halign="center", formatter="percent", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "qty_rate", title = "客单占比", hidden = false, width=100 ,  orderIndex=8,       align="right", halign="center", formatter="percent", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "avg_price", title = "平均客单价", hidden = false, width=100 , orderIndex=9 ,       align="right", halign="center", formatter="price", sum="0"},
                  
            };
            // The caller gets the only reference to this list, so changing or reordering it has no
            // effect on later calls.
            return model;
        }

    }
}
