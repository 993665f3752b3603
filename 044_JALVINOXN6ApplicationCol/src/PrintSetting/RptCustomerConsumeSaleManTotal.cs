/*
 * Builds the print-grid columns for per-salesperson totals with no date column. The columns are
 * salesperson code and name, transaction count and amount, their totals, shares, average
 * transaction value and member transaction count. Get, the IPrintSettings member, returns a new
 * list of ten new DTOs on each call. All columns are visible and have temp_no -1, a centered
 * header and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCustomerConsumeSaleManTotal : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex runs 0, 1, then 3 through 9, so 2 is absent, and the member count holds
            // 20. Unlike the per-date salesperson layout, every count column here uses the qty
            // formatter.
            List<PrintGridColumnDTO> model = new List<PrintGridColumnDTO>
            {
                
                    new PrintGridColumnDTO { temp_no = -1, field = "sale_id", title = "营业员编码", hidden = false, width = 80,  orderIndex=0,           align="left", halign="center", formatter="", sum="0"},
                      new PrintGridColumnDTO { temp_no = -1, field = "sale_name", title = "营业员名称", hidden = false, width = 120,   orderIndex=1,        align="left", halign="center", formatter="", sum="0"},
                       new PrintGridColumnDTO { temp_no = -1, field = "pos_qty", title = "客单数", hidden = false, width = 90,     orderIndex=3,           align="right", halign="center", formatter="qty", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "pos_amt", title = "客单金额", hidden = false, width=100,    orderIndex=4,           align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "sum_qty", title = "客单总数", hidden = false, width=100,     orderIndex=5,          align="right", halign="center", formatter="qty", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "sum_amt", title = "客单总金额", hidden = false, width=100,   orderIndex=6,           align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "amt_rate", title = "金额占比", hidden = false, width=100,    orderIndex=7,        align="right", halign="center", formatter="percent", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "qty_rate", title = "客单占比", hidden = false, width=100,    orderIndex=8,        align="right", halign="center", formatter="percent", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "avg_price", title = "平均客单价", hidden = false, width=100,   orderIndex=9,        align="right", halign="center", formatter="price", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "vip_pos_qty", title = "会员客单数", hidden = false, width=100,  orderIndex=20,        align="right", halign="center", formatter="qty", sum="0"},
                  
            };
            // Widths add up to 80 + 120 + 90 + 7×100 = 990.
            return model;
        }
    }
}
