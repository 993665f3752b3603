/*
 * Supplies the default print-grid columns for a cost-exception query. For each warehouse and item
 * it lays out identifying fields, four price columns, stock quantity and amount, and then item and
 * supplier attributes. The layout reaches callers only through IPrintSettings.Get, which builds a
 * fresh list on each call and keeps no state. Changing a column means editing its initializer
 * here, since nothing is read from configuration.
 */
using System.Collections.Generic;
using JALVINO.XN6.Application.Core;
using JALVINO.XN6.Entity;
namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Holds no fields; the whole layout is fixed in the initializer inside Get.
    /// </summary>
    public class RptCostExceptionQuery : IPrintSettings
    {
        /// <summary>
        /// Produces 19 descriptors whose widths total 2016. For example, the three leading branch
        /// columns give 3 × 110 = 330 and the four price columns give 4 × 130 = 520.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Right alignment with the price formatter is set on cost_price, sale_price, vip_price
            // and price; all other cells are left-aligned, and headers are centred throughout.
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>()
             {

new PrintGridColumnDTO()
{
// temp_no -1, hidden false, halign center and sum "0" repeat unchanged on all 19 entries; only
// field, title, width, orderIndex, align and formatter vary.
temp_no = -1,
field = "branch_no",
title = "仓库编码",
hidden = false,
width = 110,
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
title = "仓库名称",
hidden = false,
width = 110,
orderIndex = 1,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "organization_name",
title = "分店名称",
hidden = false,
width = 110,
orderIndex = 2,
align = "left",
halign = "center",
formatter = "",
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
width = 110,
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
field = "cost_price",
title = "成本价",
hidden = false,
width = 130,
orderIndex = 6,
align = "right",
halign = "center",
formatter = "price",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "sale_price",
title = "零售价",
hidden = false,
width = 130,
orderIndex = 7,
align = "right",
halign = "center",
formatter = "price",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "vip_price",
title = "会员价",
hidden = false,
width = 130,
orderIndex = 8,
align = "right",
halign = "center",
formatter = "price",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "price",
title = "进价",
hidden = false,
width = 130,
orderIndex = 9,
align = "right",
halign = "center",
formatter = "price",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "stock_qty",
title = "库存数量",
hidden = false,
width = 80,
orderIndex = 10,
align = "left",
halign = "center",
formatter = "qty",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "stock_amt",
title = "库存金额",
hidden = false,
width = 80,
orderIndex = 11,
align = "left",
halign = "center",
formatter = "amount",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "item_clsno",
title = "类别",
hidden = false,
width = 90,
orderIndex = 12,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "unit_no",
title = "单位",
hidden = false,
width = 80,
orderIndex = 13,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "item_size",
title = "规格",
hidden = false,
width = 103,
orderIndex = 14,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "product_area",
title = "产地",
hidden = false,
width = 90,
orderIndex = 15,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "purchase_tax",
title = "进项税",
hidden = false,
width = 103,
orderIndex = 16,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "main_supcust",
title = "供应商",
hidden = false,
width = 100,
orderIndex = 22,
align = "left",
halign = "center",
formatter = "",
sum = "0",
},
new PrintGridColumnDTO()
{
temp_no = -1,
field = "sup_name",
title = "供应商名称",
hidden = false,
width = 120,
orderIndex = 23,
align = "left",
halign = "center",
formatter = "",
sum = "0",
}
            };
            // Returns the list straight from the initializer. It is a new instance each time, so
            // changes the caller makes stay local to that call.
            return list;
        }
    }

}
