/*
 * Builds the print-grid columns for a per-salesperson, per-date consumption breakdown. It covers
 * salesperson code and name, date, transaction count and amount, totals, shares, average
 * transaction value and member transaction count. Each call to Get, the IPrintSettings member,
 * creates eleven new DTOs in a new list. All columns are visible and have temp_no -1, a centered
 * header and sum "0".
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCustomerConsumeSaleMan : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // orderIndex starts at 2, so 0 and 1 are unused. It then runs up to 11, and the member
            // count jumps to 20. The three count columns have an empty formatter, while amounts,
            // shares and the average use amount, percent and price.
            List<PrintGridColumnDTO> model = new List<PrintGridColumnDTO>
            {
                
                    new PrintGridColumnDTO { temp_no = -1, field = "sale_id", title = "营业员编码", hidden = false, width = 80,  orderIndex=2,           align="left", halign="center", formatter="", sum="0"},
                      new PrintGridColumnDTO { temp_no = -1, field = "sale_name", title = "营业员名称", hidden = false, width = 120,   orderIndex=3,        align="left", halign="center", formatter="", sum="0"},
                       new PrintGridColumnDTO { temp_no = -1, field = "oper_date", title = "日期", hidden = false, width = 100,       orderIndex=4,           align="center", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "pos_qty", title = "客单数", hidden = false, width = 90,     orderIndex=5,           align="right", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "pos_amt", title = "客单金额", hidden = false, width=100,    orderIndex=6,           align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "sum_qty", title = "客单总数", hidden = false, width=100,     orderIndex=7,          align="right", halign="center", formatter="", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "sum_amt", title = "客单总金额", hidden = false, width=100,   orderIndex=8,           align="right", halign="center", formatter="amount", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "amt_rate", title = "金额占比", hidden = false, width=100,    orderIndex=9,        align="right", halign="center", formatter="percent", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "qty_rate", title = "客单占比", hidden = false, width=100,    orderIndex=10,        align="right", halign="center", formatter="percent", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "avg_price", title = "平均客单价", hidden = false, width=100,   orderIndex=11,        align="right", halign="center", formatter="price", sum="0"},
                    new PrintGridColumnDTO { temp_no = -1, field = "vip_pos_qty", title = "会员客单数", hidden = false, width=100,  orderIndex=20,        align="right", halign="center", formatter="", sum="0"},
                    
                  
            };
            // Widths total 80 + 120 + 100 + 90 + 7×100 = 1090.
            return model;
        }
    }
}
