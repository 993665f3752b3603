/*
 * Gives the default print-grid layout for a customer-consumption report broken down by region,
 * branch and date. Its fifteen columns run from region and branch codes through transaction
 * counts, amounts and ratios, and the average ticket value, to the member transaction count. Get
 * rebuilds the list on every call and the class holds no state, so callers may alter the result
 * freely.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Shares its first four columns (branch_clsno, branch_clsname, branch_no, branch_name) and
    /// their widths with RptCustomerConsumeBranchTotal.
    /// </summary>
    public class RptCustomerConsumeBranch : IPrintSettings
    {
        /// <summary>
        /// orderIndex runs from 0 to 14 without gaps, matching the order in which the entries are
        /// written. Total width is 80 × 3 + 120 + 100 + 90 + 100 × 9 = 1450.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // oper_date is the one centred cell, and every column from pos_qty onward is
            // right-aligned. The percent formatter is on amt_rate and qty_rate, and price is on
            // avg_price.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
             {

new PrintGridColumnDTO()
{
// temp_no -1, hidden false, halign center and sum "0" are fixed across all fifteen entries.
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
title = "客单总数",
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
field = "item_rate",
title = "品项率",
hidden = false,
width = 100,
orderIndex = 10,
align = "right",
halign = "center",
formatter = "amount",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "joint_rate",
title = "连带率",
hidden = false,
width = 100,
orderIndex = 11,
align = "right",
halign = "center",
formatter = "amount",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "qty_rate",
title = "客单占比",
hidden = false,
width = 100,
orderIndex = 12,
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
orderIndex = 13,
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
orderIndex = 14,
align = "right",
halign = "center",
formatter = "",
sum = "0",
},
            };
            // A new list is built on each call and belongs to the caller from here on.
            return list;
        }
    }
}
