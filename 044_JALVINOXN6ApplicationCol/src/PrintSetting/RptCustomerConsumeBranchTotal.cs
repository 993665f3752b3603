/*
 * Gives the default print-grid layout for a per-branch customer-consumption total. It starts with
 * the same region and branch columns as the per-day branch report, then lists transaction count
 * and amount figures, their shares, the average ticket value and three member ratio columns.
 * Compared with RptCustomerConsumeBranch, it has no oper_date, item_rate or joint_rate column. Get
 * builds a new list on each call, and nothing is stored on the instance.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Stateless, so every instance returns an equal layout.
    /// </summary>
    public class RptCustomerConsumeBranchTotal : IPrintSettings
    {
        /// <summary>
        /// Returns fifteen descriptors with widths totalling 80 × 3 + 120 + 90 + 100 × 10 = 1450.
        /// This matches the per-day branch layout because its three dropped 100-wide columns are
        /// offset by the three 100-wide member ratio columns.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // All figures from pos_qty on are right-aligned. The percent formatter is on amt_rate,
            // qty_rate, vip_amt_rate and vip_qty_rate, and price is on avg_price and
            // vip_avg_price.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
             {

new PrintGridColumnDTO()
{
// temp_no -1, hidden false, halign center and sum "0" stay the same on every entry.
temp_no = -1,
field = "branch_clsno",
title = "区域编码",
hidden = false,
width = 80,
orderIndex = 0,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "branch_clsname",
title = "区域名称",
hidden = false,
width = 80,
orderIndex = 1,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "branch_no",
title = "分店编码",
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
field = "branch_name",
title = "分店名称",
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
field = "pos_qty",
title = "客单量",
hidden = false,
width = 90,
orderIndex = 5,
align = "right",
halign = "center",
formatter = "",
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
title = "客单总量",
hidden = false,
width = 100,
orderIndex = 7,
align = "right",
halign = "center",
formatter = "",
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
new PrintGridColumnDTO()
{
temp_no = -1,
field = "vip_pos_qty",
title = "会员客单数",
hidden = false,
width = 100,
orderIndex = 20,
align = "right",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "vip_amt_rate",
title = "会员销售金额占比",
hidden = false,
width = 100,
orderIndex = 15,
align = "right",
halign = "center",
formatter = "percent",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "vip_qty_rate",
title = "会员客单数占比",
hidden = false,
width = 100,
orderIndex = 16,
align = "right",
halign = "center",
formatter = "percent",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "vip_avg_price",
title = "会员销售客单价",
hidden = false,
width = 100,
orderIndex = 17,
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
