/*
 * Sets out the default print-grid columns for a customer-consumption report per cashier and date.
 * The columns are cashier code and name, date, transaction counts and amounts, their shares, and
 * the average ticket value. As with the other layouts here, Get builds a fresh list on each call
 * and the class keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCustomerConsumeOperator : IPrintSettings
    {
        /// <summary>
        /// Returns ten descriptors with widths totalling 80 + 120 + 100 + 90 + 100 × 6 = 990.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the branch layouts, the count columns pos_qty and sum_qty carry the qty
            // formatter. oper_date is centred, and every figure column is right-aligned.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
             {
            
new PrintGridColumnDTO()
{
// temp_no -1, hidden false, halign center and sum "0" are shared by all ten entries.
temp_no = -1,
field = "oper_id",
title = "收银员编码",
hidden = false,
width = 80,
orderIndex = 2,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "oper_name",
title = "收银员名称",
hidden = false,
width = 120,
orderIndex = 3,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "oper_date",
title = "日期",
hidden = false,
width = 100,
orderIndex = 4,
align = "center",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "pos_qty",
title = "客单数",
hidden = false,
width = 90,
orderIndex = 5,
align = "right",
halign = "center",
formatter = "qty",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "pos_amt",
title = "客单金额",
hidden = false,
width = 100,
orderIndex = 6,
align = "right",
halign = "center",
formatter = "amount",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "sum_qty",
title = "客单总数",
hidden = false,
width = 100,
orderIndex = 7,
align = "right",
halign = "center",
formatter = "qty",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "sum_amt",
title = "客单总金额",
hidden = false,
width = 100,
orderIndex = 8,
align = "right",
halign = "center",
formatter = "amount",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "amt_rate",
title = "金额占比",
hidden = false,
width = 100,
orderIndex = 9,
align = "right",
halign = "center",
formatter = "percent",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "qty_rate",
title = "客单占比",
hidden = false,
width = 100,
orderIndex = 10,
align = "right",
halign = "center",
formatter = "percent",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "avg_price",
title = "平均客单价",
hidden = false,
width = 100,
orderIndex = 11,
align = "right",
halign = "center",
formatter = "price",
sum = "0",
},

            };
            return list;
        }
    }
}
