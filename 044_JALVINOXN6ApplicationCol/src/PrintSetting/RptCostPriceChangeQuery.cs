/*
 * Defines the nine default print-grid columns for a cost-price change query, pairing store and
 * document identifiers with item details and the old and new cost prices. Get builds a new list on
 * every call, and the class keeps no state.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptCostPriceChangeQuery : IPrintSettings
    {
        /// <summary>
        /// Widths sum to 878: 80 + 80 + 150 + 80 + 103 + 130 + 90 + 86 + 79.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // The trailing comma after the last entry is accepted by C# collection initializers
            // and adds no element.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
             {

new PrintGridColumnDTO()
{
// Only sheet_no carries the sheetNo formatter, and only old_price and new_price are right-aligned
// with the price formatter. temp_no, hidden, halign and sum are the same on all nine entries.
temp_no = -1,
field = "branch_no",
title = "门店编号",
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
field = "branch_name",
title = "门店名称",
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
field = "sheet_no",
title = "单据编号",
hidden = false,
width = 150,
orderIndex = 2,
align = "left",
halign = "center",
formatter = "sheetNo",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "item_no",
title = "货号",
hidden = false,
width = 80,
orderIndex = 3,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "item_subno",
title = "自编码",
hidden = false,
width = 103,
orderIndex = 4,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "item_name",
title = "品名",
hidden = false,
width = 130,
orderIndex = 5,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "item_clsno",
title = "类别",
hidden = false,
width = 90,
orderIndex = 6,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "old_price",
title = "原成本价",
hidden = false,
width = 86,
orderIndex = 7,
align = "right",
halign = "center",
formatter = "price",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "new_price",
title = "新成本价",
hidden = false,
width = 79,
orderIndex = 8,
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
