/*
 * Supplies the default print-grid column layout for a per-item sales summary, seventeen columns in
 * all. They run from main supplier and item identity fields through quantity, amount, cost, gross
 * profit and margin, then tax-exclusive totals and the remaining sale and tax amounts. Get
 * assembles a new list of PrintGridColumnDTO objects on each call and returns it, and the class
 * keeps no state between calls.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    /// <summary>
    /// Implements IPrintSettings like the analyze layouts beside it, but with an item-level column
    /// set.
    /// </summary>
    public class RptSaleSummaryByItem : IPrintSettings
    {
        /// <summary>
        /// Returns a fresh list per call, so a caller may change widths or hidden flags on its copy
        /// without affecting later calls.
        /// </summary>
        public List<PrintGridColumnDTO> Get()
        {
            // Text columns (supplier code and name, item code, name, size, unit and own code) are
            // aligned left, and numeric ones are aligned right, while every header is centered.
            // formatter is empty on the text columns and is one of the strings amount, qty or
            // percent on the numeric ones. A typo there still compiles.
            List<PrintGridColumnDTO> plist = new List<PrintGridColumnDTO>() {
                new PrintGridColumnDTO {
     // Unlike the analyze layouts, each entry here also sets sum to "0". orderIndex does not rise
     // strictly with position: the first three entries share 0, and item_subno and sale_price
     // share 4, so list position is the only strict order.
     temp_no=(decimal)-1,
     field = "main_supcust",//主供应商编号,
title = "主供应商编码",
hidden = false,
width = 80,
orderIndex = 0,
align = "left",
halign = "center",
formatter = "",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "sup_name",//主供应商,
title = "主供应商名称",
hidden = false,
width = 100,
orderIndex = 0,
align = "left",
halign = "center",
formatter = "",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "item_no",//货号,
title = "货号",
hidden = false,
width = 109,
orderIndex = 0,
align = "left",
halign = "center",
formatter = "",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "item_name",//品名,
title = "品名",
hidden = false,
width = 196,
orderIndex = 1,
align = "left",
halign = "center",
formatter = "",
sum = "0"
},


new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "item_size",//规格,
title = "规格",
hidden = false,
width = 60,
orderIndex = 2,
align = "left",
halign = "center",
formatter = "",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "unit_no",//单位,
title = "单位",
hidden = false,
width = 45,
orderIndex = 3,
align = "left",
halign = "center",
formatter = "",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "item_subno",//自编码,
title = "自编码",
hidden = false,
width = 65,
orderIndex = 4,
align = "left",
halign = "center",
formatter = "",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "sale_price",//参考零售价,
title = "参考零售价",
hidden = false,
width = 65,
orderIndex = 4,
align = "right",
halign = "center",
formatter = "amount",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "so_qty",//销售数量,
title = "销售数量",
hidden = false,
width = 80,
orderIndex = 5,
align = "right",
halign = "center",
formatter = "qty",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "so_amt",//销售金额,
title = "销售金额",
hidden = false,
width = 79,
orderIndex = 6,
align = "right",
halign = "center",
formatter = "amount",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "avg_cost_amt",//销售成本,
title = "销售成本",
hidden = false,
width = 79,
orderIndex = 7,
align = "right",
halign = "center",
formatter = "amount",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "avg_profit_amt",//毛利,
title = "毛利",
hidden = false,
width = 79,
orderIndex = 8,
align = "right",
halign = "center",
formatter = "amount",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "avg_rate",//毛利率,
title = "毛利率",
hidden = false,
width = 86,
orderIndex = 9,
align = "right",
halign = "center",
formatter = "percent",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "not_tax_amt",//不含税销售金额,
title = "不含税销售金额",
hidden = false,
width = 200,
orderIndex = 10,
align = "right",
halign = "center",
formatter = "amount",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "not_tax_cost_amt",//不含税销售成本,
title = "不含税销售成本",
hidden = false,
width = 200,
orderIndex = 11,
align = "right",
halign = "center",
formatter = "amount",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "kb_sale_amt",//销售扣补金额,
title = "销售扣补金额",
hidden = false,
width = 120,
orderIndex = 12,
align = "right",
halign = "center",
formatter = "amount",
sum = "0"
},
new PrintGridColumnDTO {
     temp_no=(decimal)-1,
     field = "sale_tax",//商品销项税,
title = "商品销项税",
hidden = false,
width = 120,
orderIndex = 13,
align = "right",
halign = "center",
formatter = "amount",
sum = "0"
}
                       };

            // Hands back the seventeen-entry list; the method keeps no reference to it after this
            // line.
            return plist;
        }
    }
}
