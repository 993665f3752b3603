/*
 * Builds the four print-grid columns for an overall consumption total: transaction count,
 * transaction amount, average transaction value and member transaction count. Get creates a new
 * list each call, and every entry is visible, right-aligned, header-centered, with temp_no -1 and
 * sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCustomerConsumeTotal : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex is 2, 3, 4 and 20, so there are no code or name columns ahead of the
            // figures. The two counts use qty, the amount uses amount and the average uses price.
            // Widths total 390.
            List<PrintGridColumnDTO> model = new List<PrintGridColumnDTO>
            {
                    new PrintGridColumnDTO { temp_no = -1, field = "pos_qty", title = "客单数", hidden = false, width = 90,     orderIndex=2,           align="right", halign="center", formatter="qty", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "pos_amt", title = "客单金额", hidden = false, width=100,    orderIndex=3,           align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "avg_price", title = "平均客单价", hidden = false, width=100,   orderIndex=4,        align="right", halign="center", formatter="price", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "vip_pos_qty", title = "会员客单数", hidden = false, width=100,  orderIndex=20,        align="right", halign="center", formatter="qty", sum="0"},
                  
            };
            return model;
        }
    }
}
