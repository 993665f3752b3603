/*
 * Supplies the default print columns for a sales-by-price-band report at item level. It has no
 * grouping columns, so the price band col_split comes first, followed by sales amount, quantity,
 * gross profit, their shares, profit rate and the sales deduction/supplement amount. Get builds a
 * new list on each call.
 */
using JALVINO.XN6.Application.Core;
using System.Collections.Generic;

namespace JALVINO.XN6.Application.Col.PrintSetting
{
    public class RptSalePriceItem : IPrintSettings
    {
        public List<PrintGridColumnDTO> Get()
        {
            // Unlike the brand and class variants, sale_qty here uses the qty formatter. The
            // trailing item_count column is created hidden with orderIndex 20. Every entry has
            // temp_no -1, centred headers and sum "0".
            List<PrintGridColumnDTO> list = new List<PrintGridColumnDTO>(){ 
            	
                     new PrintGridColumnDTO(){  temp_no = -1, field = "col_split", title = "价格段", hidden = false, width = 80, orderIndex = 0, align = "left", halign = "center", formatter = "", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "sale_amt", title = "销售金额", hidden = false, width = 120, orderIndex = 1, align = "right", halign = "center", formatter = "amount", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "sale_qty", title = "销售数量", hidden = false, width = 120, orderIndex = 2, align = "right", halign = "center", formatter = "qty", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "avg_profit_amt", title = "毛利额", hidden = false, width = 120, orderIndex = 3, align = "right", halign = "center", formatter = "amount", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "sale_amt_rate", title = "金额占比", hidden = false, width = 120, orderIndex = 4, align = "right", halign = "center", formatter = "percent", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "sale_qty_rate", title = "数量占比", hidden = false, width = 120, orderIndex = 5, align = "right", halign = "center", formatter = "percent", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "avg_profit_amt_rate", title = "毛利占比", hidden = false, width = 120, orderIndex = 6, align = "right", halign = "center", formatter = "percent", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "profit_rate", title = "毛利率", hidden = false, width = 120, orderIndex = 7, align = "right", halign = "center", formatter = "percent", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "kb_sale_amt", title = "销售扣补金额", hidden = false, width = 120, orderIndex = 7, align = "right", halign = "center", formatter = "amount", sum = "0"},
                     new PrintGridColumnDTO(){  temp_no = -1, field = "item_count", title = "商品数量", hidden = true, width = 120, orderIndex = 20, align = "right", halign = "center", formatter = "qty", sum = "0"}
        	};
        	       // A fresh list per call means edits made by one caller never leak into another.
        	       return list;
        }
    }
}
