/*
 * Builds the print-grid columns for a consumption breakdown by region, branch, salesperson and
 * date. These are followed by transaction count and amount, their totals, the amount and count
 * shares, and the average transaction value. Get is the single IPrintSettings member, and it
 * returns a new list of fourteen new DTOs on every call without touching shared state. Every
 * column has temp_no -1, hidden false, halign center and sum "0". Unlike the POS layout, this one
 * has no member transaction count.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCustomerConsumeSale : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // The salesperson code is bound to the field sale_man, which differs from sale_id in
            // the salesperson layouts. orderIndex runs 0 through 13 without gaps, in the same
            // order as the list. Codes and names align left and the date is centered. Figures
            // align right, and the counts use qty, amounts amount, shares percent and the average
            // price.
            List<PrintGridColumnDTO> model = new List<PrintGridColumnDTO>
            {
                    new PrintGridColumnDTO { temp_no = -1, field = "branch_clsno", title = "区域编码", hidden = false, width = 80,      orderIndex=0,         align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "branch_clsname", title = "区域名称", hidden = false, width = 80,   orderIndex=1,        align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "branch_no", title = "分店编码", hidden = false, width = 80,    orderIndex=2,           align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "branch_name", title = "分店名称", hidden = false, width = 120,   orderIndex=3,        align="left", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "sale_man", title = "营业员编码", hidden = false, width = 80,  orderIndex=4,           align="left", halign="center", formatter="", sum="0"},
                      new PrintGridColumnDTO { temp_no = -1, field = "sale_name", title = "营业员名称", hidden = false, width = 120,   orderIndex=5,        align="left", halign="center", formatter="", sum="0"},
                       new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "日期", hidden = false, width = 100,       orderIndex=6,           align="center", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "pos_qty", title = "客单数", hidden = false, width = 90,     orderIndex=7,           align="right", halign="center", formatter="qty", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "pos_amt", title = "客单金额", hidden = false, width=100,    orderIndex=8,           align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "sum_qty", title = "客单总数", hidden = false, width=100,     orderIndex=9,          align="right", halign="center", formatter="qty", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "sum_amt", title = "客单总金额", hidden = false, width=100,   orderIndex=10,           align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "amt_rate", title = "金额占比", hidden = false, width=100,    orderIndex=11,        align="right", halign="center", formatter="percent", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "qty_rate", title = "客单占比", hidden = false, width=100,    orderIndex=12,        align="right", halign="center", formatter="percent", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "avg_price", title = "平均客单价", hidden = false, width=100,   orderIndex=13,        align="right", halign="center", formatter="price", sum="0"},
                  
            
            };
            // Widths add up to 4×80 + 80 + 2×120 + 100 + 90 + 6×100 = 1350.
            return model;
        }
    }
}
